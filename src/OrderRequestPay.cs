/*
 * Plain class, with no protobuf attributes, holding a payment order's values as strings, including
 * price and quantity, plus an APIClient and a nullable int paymentObject.
 */
using System;

namespace JalneNia.CommonClasses
{
    public class OrderRequestPay
    {
        public string price { get; set; }

        public string currency { get; set; }

        public string customID { get; set; }

        public string referenceID { get; set; }

        public string brandName { get; set; }

        public string quantity { get; set; }

        public string orderID { get; set; }

        public APIClient APIClient { get; set; }

        public Nullable<int> paymentObject { get; set; }
    }

}
