/*
 * Tests each save and update procedure of OracleEntities by calling it, then reading the row back
 * by voucher and checking the columns it wrote. xUnit builds a new JobTests for every test, so the
 * field initializer reruns Program.Start, which recreates the table before each test. Save fills
 * one transaction with fixed values and lets a test vary only the voucher, amount and status. Row
 * reads from the store without tracking, so it sees changes the procedures made.
 */
namespace LMSOracleData.Tests {
    using System;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Runs each job through new OracleEntities() on the SQLite stand-in, started by the example's
    /// Program.Start. Every test starts from an empty table; the tests of one class run one at a time.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Save passes this date, and the tests compare AKS_TRAN_DATE against it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 1);
        readonly OracleEntities db = Example.Program.Start();

        public void Dispose() => db.Dispose();

        /// <summary>
        /// Returns the procedure's count of affected rows, which tests expect to be 1. Every saved
        /// row shares US1 and SD1, so only the voucher tells rows apart.
        /// </summary>
        int Save(string voucher, string amount = "100", string status = "INITIATED") =>
            db.PS_USP_AKS_SAVE_ONLINETRANS("U1", "Asha", "Rao", "a@x.in", voucher, amount, "T1", Day, "C01", "Physics", "APP", "US1", "SD1", status);

        // Read without tracking, so that a row changed by a procedure is read again from the store.
        PS_AKS_ONLINETRANS Row(string voucher) => db.PS_AKS_ONLINETRANS.AsNoTracking().Single(t => t.AKS_VOUCHERID == voucher);

        [Fact]
        public void QueryFiltersAndOrdersRowsAsText()
        {
            // The amounts are strings, so ordering compares text: "100" sorts before "20" because
            // '1' < '2'.
            Save("V1", "20", "SUCCESS");
            Save("V2", "100", "SUCCESS");
            Save("V3", "5", "FAILED");
            // V3 is dropped by the status filter, leaving V2 ("100") ahead of V1 ("20").
            var vouchers = from t in db.PS_AKS_ONLINETRANS where t.AKS_TRANSSTATUS == "SUCCESS" orderby t.AKS_TRAN_AMOUNT select t.AKS_VOUCHERID;
            Assert.Equal(new[] { "V2", "V1" }, vouchers.ToArray());
        }

        [Fact]
        public void SaveOnlineTransStoresEveryValue()
        {
            Assert.Equal(1, Save("V1"));
            var t = Row("V1");
            // The array is object[] because it mixes strings with the DateTime.
            Assert.Equal(new object[] { "U1", "Asha", "Rao", "a@x.in", "100", "T1", Day, "C01", "Physics", "APP", "US1", "SD1", "INITIATED" },
                new object[] { t.AKS_USERID, t.AKS_FIRSTNAME, t.AKS_LASTNAME, t.AKS_EMAIL, t.AKS_TRAN_AMOUNT, t.AKS_TRAN_ID, t.AKS_TRAN_DATE, t.AKS_CENTERID, t.AKS_COURSENAME, t.AKS_SOURCE, t.AKS_USID, t.AKS_SDID, t.AKS_TRANSSTATUS });
            // No id is passed to the procedure, so the store must fill AKS_OT_ID.
            Assert.False(string.IsNullOrEmpty(t.AKS_OT_ID));
        }

        [Fact]
        public void SaveWebNewStoresRegistrationAndInstalment()
        {
            // This procedure takes no transaction id or date, and its last two arguments land in
            // AKS_PSEMPID and AKS_STRM.
            Assert.Equal(1, db.PS_USP_SAVE_ONLINETRANWEBNEW("U2", "Ravi", "Kumar", "r@x.in", "V2", "250", "C02", "Maths", "WEB", "R2", "US2", "1 of 3", "E2", "2026"));
            var t = Row("V2");
            Assert.Equal(new[] { "U2", "Ravi", "Kumar", "r@x.in", "250", "C02", "Maths", "WEB", "R2", "US2", "1 of 3", "E2", "2026" },
                new[] { t.AKS_USERID, t.AKS_FIRSTNAME, t.AKS_LASTNAME, t.AKS_EMAIL, t.AKS_TRAN_AMOUNT, t.AKS_CENTERID, t.AKS_COURSENAME, t.AKS_SOURCE, t.AKS_REGNO, t.AKS_USID, t.AKS_INSTALL_DETAIL, t.AKS_PSEMPID, t.AKS_STRM });
        }

        [Fact]
        public void SaveWebsiteBindsByNameNotPosition()
        {
            // The method lists INQUIRYSTATUS before SDID, unlike PS_USP_AKS_SAVE_ONLINETRANS.
            Assert.Equal(1, db.PS_USP_SAVE_ONLINETRANWEBSITE("U3", "Meera", "Shah", "m@x.in", "V3", "90", "T3", Day, "Pune", "Maths", "SITE", "US3", "INITIATED", "SD3"));
            var t = Row("V3");
            // "INITIATED" must reach AKS_TRANSSTATUS and "SD3" AKS_SDID, despite their swapped
            // argument order.
            Assert.Equal(new object[] { "U3", "T3", Day, "Pune", "SITE", "US3", "INITIATED", "SD3" },
                new object[] { t.AKS_USERID, t.AKS_TRAN_ID, t.AKS_TRAN_DATE, t.AKS_CENTERNAME, t.AKS_SOURCE, t.AKS_USID, t.AKS_TRANSSTATUS, t.AKS_SDID });
        }

        [Fact]
        public void UpdateTranStatusRecordsThePayment()
        {
            Save("V1");
            Save("V2");
            // V2 shares US1 and SD1 with V1, so the voucher alone selects which row changes.
            Assert.Equal(1, db.PS_UPDATE_TRANSTATUS("US1", "SD1", "V1", "PAY1", "SUCCESS", "CARD"));
            var t = Row("V1");
            Assert.Equal(new[] { "PAY1", "SUCCESS", "CARD" }, new[] { t.AKS_TRAN_ID, t.AKS_TRANSSTATUS, t.AKS_PAYMODEID });
            // Save never sets AKS_LASTSTATUSCH, so a value here came from the update.
            Assert.NotNull(t.AKS_LASTSTATUSCH);
            // Confirms the update left the other row with the same US1 and SD1 untouched.
            Assert.Equal("INITIATED", Row("V2").AKS_TRANSSTATUS);
        }

        [Fact]
        public void UpdatePsidLinksTheVoucher()
        {
            Save("V1");
            Assert.Equal(1, db.PS_AKS_UP_PSID_WITH_VOCUHERID("V1", "PS1"));
            Assert.Equal("PS1", Row("V1").AKS_PSEMPID);
        }

        [Fact]
        public void UpdatePaymentStatusMovesFromTheLastStatus()
        {
            Save("V1");
            Assert.Equal(1, db.PS_AKS_UP_PSTATUS_VOCUHERID("V1", "FAILED", "INITIATED"));
            var t = Row("V1");
            Assert.Equal("FAILED", t.AKS_TRANSSTATUS);
            Assert.NotNull(t.AKS_LASTSTATUSCH);
        }

        [Fact]
        public void NullArgumentsReachTheDatabaseAsNull()
        {
            // Email and date are both null, and the date parameter accepts null.
            db.PS_USP_AKS_SAVE_ONLINETRANS("U1", "Asha", "Rao", null, "V1", "100", "T1", null, "C01", "Physics", "APP", "US1", "SD1", "INITIATED");
            var t = Row("V1");
            Assert.Null(t.AKS_EMAIL);
            Assert.Null(t.AKS_TRAN_DATE);
        }

        [Fact]
        public void UpdatesOfAMissingRowChangeNothing()
        {
            Save("V1");
            // Voucher V9 was never saved, so both updates report zero rows.
            Assert.Equal(0, db.PS_UPDATE_TRANSTATUS("US1", "SD1", "V9", "PAY9", "SUCCESS", "CARD"));
            Assert.Equal(0, db.PS_AKS_UP_PSID_WITH_VOCUHERID("V9", "PS9"));
            var t = Row("V1");
            // AKS_PSEMPID stays null because Save never sets it.
            Assert.Equal(new[] { "T1", "INITIATED", null }, new[] { t.AKS_TRAN_ID, t.AKS_TRANSSTATUS, t.AKS_PSEMPID });
        }
    }
}
