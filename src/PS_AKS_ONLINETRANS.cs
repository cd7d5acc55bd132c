/*
 * Holds one row of the online transaction table as plain settable properties, read and written
 * through the context's PS_AKS_ONLINETRANS set; the procedure methods take similar values as
 * separate arguments and never use this class.
 */
namespace LMSOracleData {
    using System;
    
    public partial class PS_AKS_ONLINETRANS
    {
        public string AKS_OT_ID { get; set; }
        public string AKS_USERID { get; set; }
        public string AKS_EMAIL { get; set; }
        public string AKS_VOUCHERID { get; set; }
        public string AKS_TRAN_AMOUNT { get; set; }
        public string AKS_TRAN_ID { get; set; }
        /// <summary>
        /// The three date columns are nullable, so rows without a date load with no value instead
        /// of DateTime.MinValue; every other column, amounts included, is text.
        /// </summary>
        public Nullable<System.DateTime> AKS_TRAN_DATE { get; set; }
        public string AKS_CENTERNAME { get; set; }
        public string AKS_COURSENAME { get; set; }
        public string AKS_SOURCE { get; set; }
        public string AKS_FIRSTNAME { get; set; }
        public string AKS_LASTNAME { get; set; }
        public string AKS_CENTERID { get; set; }
        public string AKS_ISUSED { get; set; }
        public string AKS_PAYMODEID { get; set; }
        public string AKS_USID { get; set; }
        public string AKS_SDID { get; set; }
        public Nullable<System.DateTime> AKS_LASTSTATUSCH { get; set; }
        public string AKS_TRANSSTATUS { get; set; }
        public Nullable<System.DateTime> AKS_ACT_TRAN_DATE { get; set; }
        public string AKS_REGNO { get; set; }
        public string AKS_INSTALL_DETAIL { get; set; }
        public string AKS_PSEMPID { get; set; }
        public string AKS_STRM { get; set; }
    }
}
