using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Lanvario.Core
{
    /// <summary>
    /// Serializable covers the fields; the handler list is an ordinary field too, so any
    /// subscribers attached at that moment are part of the serialized graph.
    /// </summary>
    [Serializable]
    public class UserTimesCardItemInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Hidden from the debugger view; the subscriber list is reached only through the
        /// PropertyChanged event accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChanged;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int timesCardItemId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string timesCardItemName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int sellerId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int shopId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shopName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string skuNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string code;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int productId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productNo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int num;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal money;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int days;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dayStartTime;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime dayEndTime;

        /// <summary>
        /// Selection flag for the screen; it is not hidden from the debugger like the other fields.
        /// </summary>
        private bool isCheck;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnNotifyPropertyChanged(string strPropertyName)//弹出事件，发布需要修改的对象  
        {
            // The null check covers the case with no subscribers. The field is read twice, so a
            // handler removed on another thread between the check and the call could leave it null
            // at invocation.
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandler2, value);
                    // Lock-free update: the new handler list is published only if the field still
                    // holds the list read on this pass; if another thread changed it meanwhile,
                    // the loop retries with the fresh value so neither subscription is lost.
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
                PropertyChangedEventHandler propertyChangedEventHandler2;
                do
                {
                    propertyChangedEventHandler2 = propertyChangedEventHandler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandler2, value);
                    // Same compare-and-swap retry as add; removing a handler that was never added
                    // leaves the list unchanged, and removing the last one sets the field to null.
                    propertyChangedEventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, propertyChangedEventHandler2);
                }
                while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
            }
        }

        public int TimesCardItemId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.timesCardItemId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.timesCardItemId = value;
            }
        }

        public string TimesCardItemName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.timesCardItemName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.timesCardItemName = value;
            }
        }

        public int SellerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.sellerId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.sellerId = value;
            }
        }

        public int ShopId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.shopId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.shopId = value;
            }
        }

        public string ShopName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.shopName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.shopName = value;
            }
        }

        public string SkuNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.skuNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.skuNo = value;
            }
        }

        public string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.code = value;
            }
        }

        public int ProductId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.productId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.productId = value;
            }
        }

        public string ProductNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.productNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.productNo = value;
            }
        }

        public string ProductName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.productName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.productName = value;
            }
        }

        /// <summary>
        /// Num is a plain int with no range check; zero or negative values are stored as given.
        /// </summary>
        public int Num
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.num;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.num = value;
            }
        }

        /// <summary>
        /// Money is stored as given, with no rounding or sign check applied here.
        /// </summary>
        public decimal Money
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.money;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.money = value;
            }
        }

        public int Mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mode = value;
            }
        }

        public int Days
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.days;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.days = value;
            }
        }

        public DateTime DayStartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dayStartTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dayStartTime = value;
            }
        }

        public DateTime DayEndTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dayEndTime;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dayEndTime = value;
            }
        }

        public bool IsCheck
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isCheck;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only IsCheck raises PropertyChanged; every other property sets its field
                // silently, so bound screens refresh only the selection state and must be rebound
                // to see other edits.
                this.isCheck = value;
                // Raised even when the value is unchanged, so listeners may see repeated
                // notifications for the same state.
                this.OnNotifyPropertyChanged("IsCheck");
            }
        }

        /// <summary>
        /// Defaults keep every string non-null (empty) and every number zero, so code reading a
        /// freshly built item does not need null checks on text fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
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
            // Both validity bounds start at the construction time, so an item that is never filled
            // in has a zero-length period rather than DateTime.MinValue.
            this.dayStartTime = DateTime.Now;
            // DateTime.Now is read separately for each bound, so the end time can be a few ticks
            // after the start time.
            this.dayEndTime = DateTime.Now;
            // New items start unselected; no notification is raised here because nothing can be
            // subscribed yet.
            this.isCheck = false;
        }
    }

}
