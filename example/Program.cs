namespace LMSOracleData.Example {
    using System;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Does what a back end's start does: registers the ADO.NET provider, then runs every job of
    /// OracleEntities once on the SQLite stand-in for the Oracle database (stubs/).
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Registers the provider and opens the context on a fresh table made from schema.sql.
        /// </summary>
        public static OracleEntities Start()
        {
            // The connection string names Model.ssdl and example.db relative to the current directory.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            var db = new OracleEntities();
            db.Database.ExecuteSqlCommand("DROP TABLE IF EXISTS PS_AKS_ONLINETRANS; " + File.ReadAllText("schema.sql"));
            return db;
        }

        public static void Main()
        {
            using (var db = Start())
            {
                db.PS_USP_AKS_SAVE_ONLINETRANS("U1", "Asha", "Rao", "asha@example.com", "V1", "1500.00", "T1", new DateTime(2026, 12, 1), "C01", "Physics", "APP", "US1", "SD1", "INITIATED");
                db.PS_USP_SAVE_ONLINETRANWEBNEW("U2", "Ravi", "Kumar", "ravi@example.com", "V2", "2500.00", "C02", "Chemistry", "WEB", "R2", "US2", "1 of 3", null, "2026");
                db.PS_USP_SAVE_ONLINETRANWEBSITE("U3", "Meera", "Shah", "meera@example.com", "V3", "900.00", "T3", new DateTime(2026, 12, 3), "Pune", "Maths", "SITE", "US3", "INITIATED", "SD3");

                db.PS_UPDATE_TRANSTATUS("US1", "SD1", "V1", "PAY1", "SUCCESS", "CARD");
                db.PS_AKS_UP_PSID_WITH_VOCUHERID("V2", "PS2");
                db.PS_AKS_UP_PSTATUS_VOCUHERID("V3", "FAILED", "INITIATED");

                var rows = from t in db.PS_AKS_ONLINETRANS orderby t.AKS_OT_ID select t;
                foreach (var t in rows)
                {
                    Console.WriteLine(string.Join(" | ", t.AKS_OT_ID, t.AKS_USERID, t.AKS_VOUCHERID, t.AKS_TRAN_AMOUNT, t.AKS_TRAN_ID, t.AKS_TRAN_DATE, t.AKS_CENTERID ?? t.AKS_CENTERNAME, t.AKS_PSEMPID, t.AKS_TRANSSTATUS, t.AKS_PAYMODEID, t.AKS_LASTSTATUSCH));
                }
            }
        }
    }
}
