/*
 * Checks that assigning UserExtendInfo.UserTimesCardInfo selects that card in UserTimesCardList.
 * The chosen card keeps its IsCheck and RetreatTimes, and every other card is unchecked with
 * RetreatTimes reset to 0.
 */
using System.Collections.Generic;
using Lanvario.Core;
using Xunit;

namespace PosClient.Tests
{
    public class UserExtendInfoTests
    {
        [Fact]
        public void ChoosingATimesCard_ClearsOnlyTheOtherCards()
        {
            var cards = new List<UserTimesCardInfo>();
            for (var id = 1; id <= 3; id++)
            {
                // All three cards start checked with RetreatTimes 2, so any reset of the other two
                // cards shows up.
                cards.Add(new UserTimesCardInfo { TimesCardId = id, IsCheck = true, RetreatTimes = 2 });
            }
            var info = new UserExtendInfo { UserTimesCardList = cards };

            info.UserTimesCardInfo = cards[1];

            Assert.Same(cards[1], info.UserTimesCardInfo);
            Assert.True(cards[1].IsCheck);
            Assert.Equal(2, cards[1].RetreatTimes);
            Assert.False(cards[0].IsCheck || cards[2].IsCheck);
            Assert.Equal(0, cards[0].RetreatTimes + cards[2].RetreatTimes);
        }
    }
}
