using System;

using System.Diagnostics;
using System.Runtime.CompilerServices;
using SqlSugar;


namespace PosClient.Common.DB.Model
{
    /// <summary>
    /// One row of the local Payments table, mapped by SqlSugar. Property names must match the
    /// column names. The class is marked Serializable so instances can also be copied or stored
    /// outside the database.
    /// </summary>
    [Serializable, SugarTable("Payments")]
    public class Payments
    {
        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _paymentId;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _sellerId;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _payCode;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _payName;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _logo;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _currencyId;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _currencyCode;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _currencyName;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _currencyRate;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _paymentType;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _orders;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Payments()
        {
            // A PaymentId of zero marks a method not yet given an id; the class sets no
            // primary-key attribute itself.
            _paymentId = 0;
            _sellerId = 0;
            _payCode = "";
            _payName = "";
            _logo = "";
            _currencyId = 0;
            _currencyCode = "";
            _currencyName = "";
            // The rate defaults to one rather than zero, so a method created without a rate
            // converts amounts unchanged instead of turning them into zero. For example, 50.00 at
            // rate 1 stays 50.00.
            _currencyRate = decimal.One;
            _paymentType = 0;
            _orders = 0;
        }

        public int PaymentId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _paymentId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _paymentId = value;
        }

        public int SellerId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _sellerId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _sellerId = value;
        }

        public string PayCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _payCode;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _payCode = value;
        }

        public string PayName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _payName;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _payName = value;
        }

        public string Logo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _logo;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _logo = value;
        }

        public int CurrencyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _currencyId;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _currencyId = value;
        }

        public string CurrencyCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _currencyCode;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _currencyCode = value;
        }

        public string CurrencyName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _currencyName;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _currencyName = value;
        }

        /// <summary>
        /// Being a decimal, the rate converts money without binary rounding error. Whether an
        /// amount is multiplied or divided by it is decided by the callers.
        /// </summary>
        public decimal CurrencyRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _currencyRate;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _currencyRate = value;
        }

        /// <summary>
        /// PaymentType defaults to zero, so code branching on the type will treat unset methods as
        /// type zero.
        /// </summary>
        public int PaymentType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _paymentType;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _paymentType = value;
        }

        /// <summary>
        /// Orders is the display position among payment methods. It defaults to zero, so methods
        /// that were never given a position share the same slot and their relative order is not
        /// fixed.
        /// </summary>
        public int Orders
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _orders;

            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _orders = value;
        }
    }
}
