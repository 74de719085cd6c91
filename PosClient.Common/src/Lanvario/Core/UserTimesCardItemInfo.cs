/*
 * A serializable data holder for one times-card item: ids, shop and product details, a count,
 * money, mode, days and a start and end time. Only IsCheck raises PropertyChanged, so a bound
 * screen sees changes to the selection flag but not to other values. The event keeps its
 * subscriber list through a lock-free compare-and-swap loop rather than a lock. The constructor
 * fills strings with empty text, numbers with zero and both times with the current local time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Lanvario.Core
{
    [Serializable]
    public class UserTimesCardItemInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// The subscriber list is reached only through the PropertyChanged event accessors.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Not assigned in the constructor, so a new instance keeps the default 0 until set.
        /// </summary>
        private int timesCardItemId;

        private string timesCardItemName;

        private int sellerId;

        private int shopId;

        private string shopName;

        private string skuNo;

        private string code;

        private int productId;

        private string productNo;

        private string productName;

        private int num;

        private decimal money;

        private int mode;

        private int days;

        private DateTime dayStartTime;

        private DateTime dayEndTime;

        /// <summary>
        /// Selection flag for the screen.
        /// </summary>
        private bool isCheck;

        /// <summary>
        /// Invokes the subscriber list stored in propertyChanged with the given name; with no
        /// subscribers the null check makes it do nothing. In this class only the IsCheck setter
        /// calls it.
        /// </summary>
        protected void OnNotifyPropertyChanged(string strPropertyName)//弹出事件，发布需要修改的对象  
        {
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        /// <summary>
        /// Custom accessors that update the shared delegate field without a lock; each retries
        /// until its change lands on an unchanged snapshot.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Snapshot of the current list, used as the expected value for the first exchange
                // attempt.
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    // Delegate.Combine builds a new delegate and leaves the snapshot untouched;
                    // combining with a null snapshot yields the added handler alone.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    // Stores value2 only if the field still holds the snapshot, and returns what
                    // the field held. Example: field holds A, this thread adds B while another
                    // thread has already set A+C; the exchange returns A+C, which differs from A,
                    // so the loop retries and stores A+C+B.
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    // Delegate.Remove leaves the list unchanged when value is not in it, and
                    // yields null when value was the only handler, so OnNotifyPropertyChanged then
                    // skips invocation.
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }

        /// <summary>
        /// This and the following properties up to IsCheck store the value directly and raise no
        /// change notification.
        /// </summary>
        public int TimesCardItemId
        {
            get
            {
                return this.timesCardItemId;
            }
            set
            {
                this.timesCardItemId = value;
            }
        }

        public string TimesCardItemName
        {
            get
            {
                return this.timesCardItemName;
            }
            set
            {
                this.timesCardItemName = value;
            }
        }

        public int SellerId
        {
            get
            {
                return this.sellerId;
            }
            set
            {
                this.sellerId = value;
            }
        }

        public int ShopId
        {
            get
            {
                return this.shopId;
            }
            set
            {
                this.shopId = value;
            }
        }

        public string ShopName
        {
            get
            {
                return this.shopName;
            }
            set
            {
                this.shopName = value;
            }
        }

        public string SkuNo
        {
            get
            {
                return this.skuNo;
            }
            set
            {
                this.skuNo = value;
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public int ProductId
        {
            get
            {
                return this.productId;
            }
            set
            {
                this.productId = value;
            }
        }

        public string ProductNo
        {
            get
            {
                return this.productNo;
            }
            set
            {
                this.productNo = value;
            }
        }

        public string ProductName
        {
            get
            {
                return this.productName;
            }
            set
            {
                this.productName = value;
            }
        }

        public int Num
        {
            get
            {
                return this.num;
            }
            set
            {
                this.num = value;
            }
        }

        public decimal Money
        {
            get
            {
                return this.money;
            }
            set
            {
                this.money = value;
            }
        }

        public int Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                this.mode = value;
            }
        }

        public int Days
        {
            get
            {
                return this.days;
            }
            set
            {
                this.days = value;
            }
        }

        /// <summary>
        /// Together with DayEndTime this is a plain stored value; the setters do not check that
        /// start precedes end.
        /// </summary>
        public DateTime DayStartTime
        {
            get
            {
                return this.dayStartTime;
            }
            set
            {
                this.dayStartTime = value;
            }
        }

        public DateTime DayEndTime
        {
            get
            {
                return this.dayEndTime;
            }
            set
            {
                this.dayEndTime = value;
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the new value equals
        /// the old one.
        /// </summary>
        public bool IsCheck
        {
            get
            {
                return this.isCheck;
            }
            set
            {
                this.isCheck = value;
                // The name passed must match the property name exactly, or listeners that filter
                // by name will ignore the event.
                this.OnNotifyPropertyChanged("IsCheck");
            }
        }

        /// <summary>
        /// Gives every field but timesCardItemId an explicit starting value, so string properties
        /// read as empty text rather than null until assigned.
        /// </summary>
        public UserTimesCardItemInfo()
        {
            this.timesCardItemName = "";
            this.sellerId = 0;
            this.shopId = 0;
            this.shopName = "";
            this.skuNo = "";
            this.code = "";
            this.productId = 0;
            this.productNo = "";
            this.productName = "";
            this.num = 0;
            this.money = 0.0M;
            this.mode = 0;
            this.days = 0;
            // Each call reads the clock separately, so start and end can differ by a few ticks;
            // both are local time.
            this.dayStartTime = DateTime.Now;
            this.dayEndTime = DateTime.Now;
            this.isCheck = false;
        }
    }

}
