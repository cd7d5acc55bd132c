/*
 * Wraps an Entity Framework 6 context over an Oracle-backed model, exposing one queryable set of
 * online transaction rows and several methods that each forward a fixed list of string or date
 * arguments to a named database procedure. Every procedure method follows the same path: each
 * argument is wrapped as a named ObjectParameter, a null becomes a parameter that carries only its
 * type, and all of them are handed in one call to the underlying ObjectContext. No state is kept
 * between calls besides the context itself, and the methods need no particular call order. The
 * procedure methods return counts from ExecuteFunction, not rows, so changes they make are not
 * pushed into entities the context already tracks.
 */
namespace LMSOracleData {
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    public partial class OracleEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look up a connection string called OracleEntities in the
        /// application config and fail if none is found, rather than treating the text as a
        /// database name; that entry must also carry the model metadata, or model building falls
        /// through to OnModelCreating below.
        /// </summary>
        public OracleEntities()
            : base("name=OracleEntities")
        {
        }
    
        /// <summary>
        /// Throwing here stops EF from inferring a model from the classes by convention, so the
        /// mapping must come from the designer model named in the connection string; any attempt to
        /// run this context Code First fails at first use.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Queries against this set are translated through the mapped model to the transaction
        /// table; rows added here are written only when SaveChanges is called, unlike the procedure
        /// methods, which run at once.
        /// </summary>
        public DbSet<PS_AKS_ONLINETRANS> PS_AKS_ONLINETRANS { get; set; }
    
        /// <summary>
        /// Sends fourteen values to the procedure in one round trip and returns the count reported
        /// by ExecuteFunction. Every value except the transaction date travels as text, the amount
        /// included, so formatting and parsing are left to the caller and the database. SDID comes
        /// before INQUIRYSTATUS here, while the website variant takes them the other way round, so
        /// passing arguments by position across the two is easy to get wrong.
        /// </summary>
        public virtual int PS_USP_AKS_SAVE_ONLINETRANS(string uSERID, string fIRSTNAME, string lASTNAME, string eMAIL, string vOUCHERID, string tRANSACTIONAMOUNT, string tRANSACTIONID, Nullable<System.DateTime> tRANSACTIONDATE, string cENTERCODE, string cOURSENAME, string sOURCE, string uSID, string sDID, string iNQUIRYSTATUS)
        {
            // A null cannot supply its own type, so the two-argument form with typeof(string) is
            // used to send a typed database null; a non-null value is sent as given.
            var uSERIDParameter = uSERID != null ?
                new ObjectParameter("USERID", uSERID) :
                new ObjectParameter("USERID", typeof(string));
    
            var fIRSTNAMEParameter = fIRSTNAME != null ?
                new ObjectParameter("FIRSTNAME", fIRSTNAME) :
                new ObjectParameter("FIRSTNAME", typeof(string));
    
            var lASTNAMEParameter = lASTNAME != null ?
                new ObjectParameter("LASTNAME", lASTNAME) :
                new ObjectParameter("LASTNAME", typeof(string));
    
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));
    
            var tRANSACTIONAMOUNTParameter = tRANSACTIONAMOUNT != null ?
                new ObjectParameter("TRANSACTIONAMOUNT", tRANSACTIONAMOUNT) :
                new ObjectParameter("TRANSACTIONAMOUNT", typeof(string));
    
            var tRANSACTIONIDParameter = tRANSACTIONID != null ?
                new ObjectParameter("TRANSACTIONID", tRANSACTIONID) :
                new ObjectParameter("TRANSACTIONID", typeof(string));
    
            // HasValue is tested instead of a null check because the argument is a Nullable; a
            // present date is boxed as a plain DateTime, and a missing one is sent as a null of
            // type DateTime.
            var tRANSACTIONDATEParameter = tRANSACTIONDATE.HasValue ?
                new ObjectParameter("TRANSACTIONDATE", tRANSACTIONDATE) :
                new ObjectParameter("TRANSACTIONDATE", typeof(System.DateTime));
    
            var cENTERCODEParameter = cENTERCODE != null ?
                new ObjectParameter("CENTERCODE", cENTERCODE) :
                new ObjectParameter("CENTERCODE", typeof(string));
    
            var cOURSENAMEParameter = cOURSENAME != null ?
                new ObjectParameter("COURSENAME", cOURSENAME) :
                new ObjectParameter("COURSENAME", typeof(string));
    
            var sOURCEParameter = sOURCE != null ?
                new ObjectParameter("SOURCE", sOURCE) :
                new ObjectParameter("SOURCE", typeof(string));
    
            var uSIDParameter = uSID != null ?
                new ObjectParameter("USID", uSID) :
                new ObjectParameter("USID", typeof(string));
    
            var sDIDParameter = sDID != null ?
                new ObjectParameter("SDID", sDID) :
                new ObjectParameter("SDID", typeof(string));
    
            var iNQUIRYSTATUSParameter = iNQUIRYSTATUS != null ?
                new ObjectParameter("INQUIRYSTATUS", iNQUIRYSTATUS) :
                new ObjectParameter("INQUIRYSTATUS", typeof(string));
    
            // The first string must match the function import name in the model, and each
            // parameter name must match that import's parameters; a name that is not in the model
            // fails only at run time as an EF exception, never at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_USP_AKS_SAVE_ONLINETRANS", uSERIDParameter, fIRSTNAMEParameter, lASTNAMEParameter, eMAILParameter, vOUCHERIDParameter, tRANSACTIONAMOUNTParameter, tRANSACTIONIDParameter, tRANSACTIONDATEParameter, cENTERCODEParameter, cOURSENAMEParameter, sOURCEParameter, uSIDParameter, sDIDParameter, iNQUIRYSTATUSParameter);
        }
    
        /// <summary>
        /// Saves a transaction without a transaction id or date but with REGNO, INSTALLMENT_DETAIL,
        /// PSEMPID and STRM values, and takes CENTERID where the other save methods take a center
        /// code or name; returns the count from ExecuteFunction.
        /// </summary>
        public virtual int PS_USP_SAVE_ONLINETRANWEBNEW(string uSERID, string fIRSTNAME, string lASTNAME, string eMAIL, string vOUCHERID, string tRANSACTIONAMOUNT, string cENTERID, string cOURSENAME, string sOURCE, string rEGNO, string uSID, string iNSTALLMENT_DETAIL, string pSEMPID, string sTRM)
        {
            var uSERIDParameter = uSERID != null ?
                new ObjectParameter("USERID", uSERID) :
                new ObjectParameter("USERID", typeof(string));
    
            var fIRSTNAMEParameter = fIRSTNAME != null ?
                new ObjectParameter("FIRSTNAME", fIRSTNAME) :
                new ObjectParameter("FIRSTNAME", typeof(string));
    
            var lASTNAMEParameter = lASTNAME != null ?
                new ObjectParameter("LASTNAME", lASTNAME) :
                new ObjectParameter("LASTNAME", typeof(string));
    
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));
    
            var tRANSACTIONAMOUNTParameter = tRANSACTIONAMOUNT != null ?
                new ObjectParameter("TRANSACTIONAMOUNT", tRANSACTIONAMOUNT) :
                new ObjectParameter("TRANSACTIONAMOUNT", typeof(string));
    
            var cENTERIDParameter = cENTERID != null ?
                new ObjectParameter("CENTERID", cENTERID) :
                new ObjectParameter("CENTERID", typeof(string));
    
            var cOURSENAMEParameter = cOURSENAME != null ?
                new ObjectParameter("COURSENAME", cOURSENAME) :
                new ObjectParameter("COURSENAME", typeof(string));
    
            var sOURCEParameter = sOURCE != null ?
                new ObjectParameter("SOURCE", sOURCE) :
                new ObjectParameter("SOURCE", typeof(string));
    
            var rEGNOParameter = rEGNO != null ?
                new ObjectParameter("REGNO", rEGNO) :
                new ObjectParameter("REGNO", typeof(string));
    
            var uSIDParameter = uSID != null ?
                new ObjectParameter("USID", uSID) :
                new ObjectParameter("USID", typeof(string));
    
            // INSTALLMENT_DETAIL is passed as one string, and any structure inside it is neither
            // checked nor built here.
            var iNSTALLMENT_DETAILParameter = iNSTALLMENT_DETAIL != null ?
                new ObjectParameter("INSTALLMENT_DETAIL", iNSTALLMENT_DETAIL) :
                new ObjectParameter("INSTALLMENT_DETAIL", typeof(string));
    
            var pSEMPIDParameter = pSEMPID != null ?
                new ObjectParameter("PSEMPID", pSEMPID) :
                new ObjectParameter("PSEMPID", typeof(string));
    
            var sTRMParameter = sTRM != null ?
                new ObjectParameter("STRM", sTRM) :
                new ObjectParameter("STRM", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_USP_SAVE_ONLINETRANWEBNEW", uSERIDParameter, fIRSTNAMEParameter, lASTNAMEParameter, eMAILParameter, vOUCHERIDParameter, tRANSACTIONAMOUNTParameter, cENTERIDParameter, cOURSENAMEParameter, sOURCEParameter, rEGNOParameter, uSIDParameter, iNSTALLMENT_DETAILParameter, pSEMPIDParameter, sTRMParameter);
        }
    
        /// <summary>
        /// Same shape as PS_USP_AKS_SAVE_ONLINETRANS but takes CENTERNAME in place of CENTERCODE
        /// and puts INQUIRYSTATUS before SDID; both the C# argument order and the order handed to
        /// ExecuteFunction follow that sequence.
        /// </summary>
        public virtual int PS_USP_SAVE_ONLINETRANWEBSITE(string uSERID, string fIRSTNAME, string lASTNAME, string eMAIL, string vOUCHERID, string tRANSACTIONAMOUNT, string tRANSACTIONID, Nullable<System.DateTime> tRANSACTIONDATE, string cENTERNAME, string cOURSENAME, string sOURCE, string uSID, string iNQUIRYSTATUS, string sDID)
        {
            var uSERIDParameter = uSERID != null ?
                new ObjectParameter("USERID", uSERID) :
                new ObjectParameter("USERID", typeof(string));
    
            var fIRSTNAMEParameter = fIRSTNAME != null ?
                new ObjectParameter("FIRSTNAME", fIRSTNAME) :
                new ObjectParameter("FIRSTNAME", typeof(string));
    
            var lASTNAMEParameter = lASTNAME != null ?
                new ObjectParameter("LASTNAME", lASTNAME) :
                new ObjectParameter("LASTNAME", typeof(string));
    
            var eMAILParameter = eMAIL != null ?
                new ObjectParameter("EMAIL", eMAIL) :
                new ObjectParameter("EMAIL", typeof(string));
    
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));
    
            var tRANSACTIONAMOUNTParameter = tRANSACTIONAMOUNT != null ?
                new ObjectParameter("TRANSACTIONAMOUNT", tRANSACTIONAMOUNT) :
                new ObjectParameter("TRANSACTIONAMOUNT", typeof(string));
    
            var tRANSACTIONIDParameter = tRANSACTIONID != null ?
                new ObjectParameter("TRANSACTIONID", tRANSACTIONID) :
                new ObjectParameter("TRANSACTIONID", typeof(string));
    
            var tRANSACTIONDATEParameter = tRANSACTIONDATE.HasValue ?
                new ObjectParameter("TRANSACTIONDATE", tRANSACTIONDATE) :
                new ObjectParameter("TRANSACTIONDATE", typeof(System.DateTime));
    
            var cENTERNAMEParameter = cENTERNAME != null ?
                new ObjectParameter("CENTERNAME", cENTERNAME) :
                new ObjectParameter("CENTERNAME", typeof(string));
    
            var cOURSENAMEParameter = cOURSENAME != null ?
                new ObjectParameter("COURSENAME", cOURSENAME) :
                new ObjectParameter("COURSENAME", typeof(string));
    
            var sOURCEParameter = sOURCE != null ?
                new ObjectParameter("SOURCE", sOURCE) :
                new ObjectParameter("SOURCE", typeof(string));
    
            var uSIDParameter = uSID != null ?
                new ObjectParameter("USID", uSID) :
                new ObjectParameter("USID", typeof(string));
    
            var iNQUIRYSTATUSParameter = iNQUIRYSTATUS != null ?
                new ObjectParameter("INQUIRYSTATUS", iNQUIRYSTATUS) :
                new ObjectParameter("INQUIRYSTATUS", typeof(string));
    
            var sDIDParameter = sDID != null ?
                new ObjectParameter("SDID", sDID) :
                new ObjectParameter("SDID", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_USP_SAVE_ONLINETRANWEBSITE", uSERIDParameter, fIRSTNAMEParameter, lASTNAMEParameter, eMAILParameter, vOUCHERIDParameter, tRANSACTIONAMOUNTParameter, tRANSACTIONIDParameter, tRANSACTIONDATEParameter, cENTERNAMEParameter, cOURSENAMEParameter, sOURCEParameter, uSIDParameter, iNQUIRYSTATUSParameter, sDIDParameter);
        }
    
        /// <summary>
        /// Sends USID, SDID and the voucher id alongside the payment id, status and source; which
        /// rows change is decided by the procedure, not by this method, and the return value is the
        /// count from ExecuteFunction.
        /// </summary>
        public virtual int PS_UPDATE_TRANSTATUS(string uSID, string sDID, string vOUCHERID, string pAYMENTID, string pAYMENTSTATUS, string pAYMENTSOURCE)
        {
            var uSIDParameter = uSID != null ?
                new ObjectParameter("USID", uSID) :
                new ObjectParameter("USID", typeof(string));
    
            var sDIDParameter = sDID != null ?
                new ObjectParameter("SDID", sDID) :
                new ObjectParameter("SDID", typeof(string));
    
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));
    
            var pAYMENTIDParameter = pAYMENTID != null ?
                new ObjectParameter("PAYMENTID", pAYMENTID) :
                new ObjectParameter("PAYMENTID", typeof(string));
    
            var pAYMENTSTATUSParameter = pAYMENTSTATUS != null ?
                new ObjectParameter("PAYMENTSTATUS", pAYMENTSTATUS) :
                new ObjectParameter("PAYMENTSTATUS", typeof(string));
    
            var pAYMENTSOURCEParameter = pAYMENTSOURCE != null ?
                new ObjectParameter("PAYMENTSOURCE", pAYMENTSOURCE) :
                new ObjectParameter("PAYMENTSOURCE", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_UPDATE_TRANSTATUS", uSIDParameter, sDIDParameter, vOUCHERIDParameter, pAYMENTIDParameter, pAYMENTSTATUSParameter, pAYMENTSOURCEParameter);
        }

        /// <summary>
        /// Two-argument call pairing a PSID with a voucher id; a null for either reaches the
        /// procedure as a typed null rather than being rejected here.
        /// </summary>
        public virtual int PS_AKS_UP_PSID_WITH_VOCUHERID(string vOUCHERID, string pSID)
        {
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));

            var pSIDParameter = pSID != null ?
                new ObjectParameter("PSID", pSID) :
                new ObjectParameter("PSID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_AKS_UP_PSID_WITH_VOCUHERID", vOUCHERIDParameter, pSIDParameter);
        }

        /// <summary>
        /// Sends the voucher id with both a payment status and a last payment status; how the two
        /// are compared or stored is decided inside the procedure.
        /// </summary>
        public virtual int PS_AKS_UP_PSTATUS_VOCUHERID(string vOUCHERID, string pAYMENTSTATUS, string lASTPAYMENTSTATUS)
        {
            var vOUCHERIDParameter = vOUCHERID != null ?
                new ObjectParameter("VOUCHERID", vOUCHERID) :
                new ObjectParameter("VOUCHERID", typeof(string));

            var pAYMENTSTATUSParameter = pAYMENTSTATUS != null ?
                new ObjectParameter("PAYMENTSTATUS", pAYMENTSTATUS) :
                new ObjectParameter("PAYMENTSTATUS", typeof(string));

            var lASTPAYMENTSTATUSParameter = lASTPAYMENTSTATUS != null ?
                new ObjectParameter("LASTPAYMENTSTATUS", lASTPAYMENTSTATUS) :
                new ObjectParameter("LASTPAYMENTSTATUS", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PS_AKS_UP_PSTATUS_VOCUHERID", vOUCHERIDParameter, pAYMENTSTATUSParameter, lASTPAYMENTSTATUSParameter);
        }
    }
}
