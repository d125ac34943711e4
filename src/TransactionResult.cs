/*
 * Carries one card transaction's response as string fields, each exposed through a plain get/set
 * property, plus static key strings that name those fields. The constructor sets every field to an
 * empty string, so a fresh result reads as blank rather than null. isApproved decides success only
 * from ResponseCode, by matching it against the full-approval and partial-approval codes.
 */
using System;


namespace SideBySideIntegrationTestApplication
{
    class TransactionResult
    {
        /// <summary>
        /// Every value, amounts included, is kept as the raw string that was supplied; nothing here
        /// parses or validates numbers or card data.
        /// </summary>
        private String cardNum;
        private String nameOnCard;
        private String responseCode;

        private String processorResponseCode;
        private String responseText;
        private String cvvResponse;
        private String avsResponse;
        private String approvalCode;
        private String transactionId;
        private String gatewayReferenceNumber;
        private String originalGatewayReferenceNumber;

        private String processReferenceNumber;
        private String authorizedAmount;
        private String transType;

        private String taxAmount;
        private String tipAmount;
        private String cashBackAmount;
        private String swipeFeeAmount;
        private String tenderType;

        private String returnAmount;

        /// <summary>
        /// These are the response codes that isApproved accepts. Being const, they are compiled
        /// into any code that references them.
        /// </summary>
        public const String CA_APPROVED = "000";
        public const string CA_APPROVED_PARTIAL = "010";

        
        /// <summary>
        /// Key names for the fields are public static but not readonly, so any code can reassign
        /// them at run time. TENDER_TYPE's text is transactionTender rather than the field's name,
        /// and ReturnAmount has no key.
        /// </summary>
        public static String CARD_NUM = "cardNumber";
        public static String NAME_ON_CARD = "nameOnCard";
        public static String RESPONSE_CODE = "responseCode";
        public static String PROCESSOR_RESPONSE_CODE = "processorResponseCode";
        public static String RESPONSE_TEXT = "responseText";
        public static String CVV_RESPONSE = "cvvResponse";
        public static String AVS_RESPONSE = "avsResponse";
        public static String APPROVAL_CODE = "approvalCode";
        public static String TRANSACTION_ID = "transactionId";
        public static String GATEWAY_REF = "gatewayReferenceNumber";
        public static String ORG_GATEWAY_REF = "originalGatewayReferenceNumber";
        public static String PROCESSOR_REF = "processReferenceNumber";
        public static String AUTHORIZED_AMT = "authorizedAmount";
        public static String TENDER_TYPE = "transactionTender";
        public static String TRANSACTION_TYPE = "transactionType";
        public static String TAX_AMOUNT = "taxAmount";
        public static String TIP_AMOUNT = "tipAmount";
        public static String CASHBACK_AMOUNT = "cashBackAmount";
        public static String SWIPEFEE_AMOUNT = "swipeFeeAmount";

        /// <summary>
        /// Empty strings, not null, are the starting values, which keeps isApproved from throwing
        /// on an unfilled result and makes it return false.
        /// </summary>
        public TransactionResult()
        {
            cardNum = "";
            nameOnCard = "";
            responseCode = "";
            processorResponseCode = "";
            responseText = "";
            cvvResponse = "";
            avsResponse = "";
            approvalCode = "";
            transactionId = "";
            originalGatewayReferenceNumber = "";
            gatewayReferenceNumber = "";
            processReferenceNumber = "";
            authorizedAmount = "";
            transType = "";
            taxAmount = "";
            tipAmount = "";
            cashBackAmount = "";
            swipeFeeAmount = "";
            tenderType = "";
            returnAmount = "";
        }

        public string CardNum
        {
            get
            { return cardNum; }
            set { cardNum = value; }
        }

        public string NameOnCard
        {
            get { return nameOnCard; }
            set { nameOnCard = value; }
        }

        /// <summary>
        /// The setter accepts null. If ResponseCode is set to null, isApproved throws
        /// NullReferenceException because it calls Equals on this value.
        /// </summary>
        public string ResponseCode
        {
            get { return responseCode; }
            set { responseCode = value; }
        }

        public string ProcessorResponseCode
        {
            get { return processorResponseCode; }
            set { processorResponseCode = value; }
        }

        public string ResponseText
        {
            get { return responseText; }
            set { responseText = value; }
        }

        public string CvvResponse
        {
            get { return cvvResponse; }
            set { cvvResponse = value; }
        }

        public string AvsResponse
        {
            get { return avsResponse; }
            set { avsResponse = value; }
        }

        public string ApprovalCode
        {
            get { return approvalCode; }
            set { approvalCode = value; }
        }

        public string TransactionId
        {
            get { return transactionId; }
            set { transactionId = value; }
        }

        public string GatewayReferenceNumber
        {
            get { return gatewayReferenceNumber; }
            set { gatewayReferenceNumber = value; }
        }

        public string OriginalGatewayReferenceNumber
        {
            get { return originalGatewayReferenceNumber; }
            set { originalGatewayReferenceNumber = value; }
        }

        public string ProcessReferenceNumber
        {
            get { return processReferenceNumber; }
            set { processReferenceNumber = value; }
        }

        /// <summary>
        /// The amount is held as text exactly as set; for example, 12.50 stays 12.50, with no
        /// rounding or currency handling.
        /// </summary>
        public string AuthorizedAmount
        {
            get { return authorizedAmount; }
            set { authorizedAmount = value; }
        }

        public string TransType
        {
            get { return transType; }
            set { transType = value; }
        }

        public string TaxAmount
        {
            get { return taxAmount; }
            set { taxAmount = value; }
        }

        public string TipAmount
        {
            get { return tipAmount; }
            set { tipAmount = value; }
        }

        public string CashBackAmount
        {
            get { return cashBackAmount; }
            set { cashBackAmount = value; }
        }

        public string SwipeFeeAmount
        {
            get { return swipeFeeAmount; }
            set { swipeFeeAmount = value; }
        }

        public string ReturnAmount
        {
            get { return returnAmount; }
            set { returnAmount = value; }
        }

        public string TenderType
        {
            get { return tenderType; }
            set { tenderType = value; }
        }

        /// <summary>
        /// This is an ordinal, case-sensitive match. 000 and 010 return true, while 00, 0000, 000
        /// with a trailing space and the empty default all return false.
        /// </summary>
        public bool isApproved()
        {
            // Because the partial code is accepted, a partially approved result also counts as
            // approved. Callers that must tell the two apart need to compare ResponseCode with
            // CA_APPROVED_PARTIAL themselves.
            return ResponseCode.Equals(CA_APPROVED) || ResponseCode.Equals(CA_APPROVED_PARTIAL);
        }

    }
}
