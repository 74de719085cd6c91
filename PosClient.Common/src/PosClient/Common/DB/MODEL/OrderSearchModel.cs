/*
 * Carries an order search's keyword and start and end times as plain strings, each starting empty
 * rather than null.
 */
namespace PosClient.Common.DB.MODEL
{
    public class OrderSearchModel
    {
        public string keyword { get; set; }

        public string starttime { get; set; }

        public string endtime { get; set; }

        public OrderSearchModel()
        {
            keyword = "";
            starttime = "";
            endtime = "";


        }
    }
}
