/*
 * Indexes merchant configuration entries 0 to 18: credentials, request URIs, transaction type and
 * per-channel response URIs. merchantID is 0, the type's default, so an unset field selects it.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardMerchantInfoEnum
    {
        merchantID = 0,
        password = 1,
        XMLApiURI = 2,
        PCIRequestURI = 3,
        PCIResponseURI = 4,
        PCIResponseURIWeb = 5,
        XMLPreAuthURI = 6,
        TransactionType = 7,
        ResponseURIWebOnline = 8,
        ResponseURICyvarel = 9,
        ResponseURIWebCanada = 10,
        ResponseURIUQ = 11,
        PCIResponseAccount = 12,
        ResponseURITeltabex = 13,
        ResponseURISmartCar = 14,
        PCIResponseSmartCar = 15,
        ResponseValraNix = 16,
        ResponseURIWebCarAus = 17,
        ResponseURIWebInvoice = 18
    }
}
