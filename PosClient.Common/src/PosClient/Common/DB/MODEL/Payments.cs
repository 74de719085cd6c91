/*
 * Describes one payment method row for a seller, with its currency and exchange rate, mapped by
 * SqlSugar to the Payments table. With no column attributes, each public property maps to a column
 * of its own name. The class is also marked serializable.
 */
using System;

using SqlSugar;


namespace PosClient.Common.DB.Model
{
    [Serializable, SugarTable("Payments")]
    public class Payments
    {
        private int _paymentId;

        private int _sellerId;

        private string _payCode;

        private string _payName;

        private string _logo;

        private int _currencyId;

        /// <summary>
        /// Currency code and name are stored beside the currency id as separate columns; nothing
        /// here keeps them in step with the id.
        /// </summary>
        private string _currencyCode;

        private string _currencyName;

        /// <summary>
        /// Defaults to 1 rather than 0, so an unset rate leaves an amount unchanged: 50 × 1 = 50,
        /// where a 0 would turn it into 0 and dividing by it would throw.
        /// </summary>
        private decimal _currencyRate;

        private int _paymentType;

        private int _orders;

        /// <summary>
        /// Numbers start at 0 and text at an empty string, so a new, unsaved row has no null
        /// strings.
        /// </summary>
        public Payments()
        {
            _paymentId = 0;
            _sellerId = 0;
            _payCode = "";
            _payName = "";
            _logo = "";
            _currencyId = 0;
            _currencyCode = "";
            _currencyName = "";
            _currencyRate = decimal.One;
            _paymentType = 0;
            _orders = 0;
        }

        public int PaymentId
        {
            get => _paymentId;

            set => _paymentId = value;
        }

        public int SellerId
        {
            get => _sellerId;

            set => _sellerId = value;
        }

        public string PayCode
        {
            get => _payCode;

            set => _payCode = value;
        }

        public string PayName
        {
            get => _payName;

            set => _payName = value;
        }

        public string Logo
        {
            get => _logo;

            set => _logo = value;
        }

        public int CurrencyId
        {
            get => _currencyId;

            set => _currencyId = value;
        }

        public string CurrencyCode
        {
            get => _currencyCode;

            set => _currencyCode = value;
        }

        public string CurrencyName
        {
            get => _currencyName;

            set => _currencyName = value;
        }

        public decimal CurrencyRate
        {
            get => _currencyRate;

            set => _currencyRate = value;
        }

        public int PaymentType
        {
            get => _paymentType;

            set => _paymentType = value;
        }

        public int Orders
        {
            get => _orders;

            set => _orders = value;
        }
    }
}
