/*
 * Keeps the one LINQ to SQL context used throughout the program, checks whether the configured SQL
 * Server database can be opened, creates it from a script, and moves evidence records between the
 * database and semicolon-separated files. ImportCSV splits each line and hands it to GetEvidence,
 * which resolves the instrument, user, place and calibration (the calibration first resolving its
 * contact) by looking for an identical existing row and inserting one when none is found. Every
 * insert is submitted at once, so generated ids and earlier rows are visible to the next lookup.
 * ExportCSV writes the same 31 columns in the order the import reads them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Input;
using System.IO;
using System.Text;
using System.Configuration;
using System.Data.Linq;

namespace MetrologSW
{
    public static class Databaze
    {
        /// <summary>
        /// Single context shared by every method here and by MainWindow, so rows inserted during an
        /// import are seen by the grid queries that follow. It opens with the settings connection
        /// string, while connectionString below is read from the connectionStrings entry named
        /// after that same setting.
        /// </summary>
        public static DataClasses1DataContext dc = new DataClasses1DataContext();
        static string connectionString = ConfigurationManager.ConnectionStrings["MetrologSW.Properties.Settings.metrology_dbConnectionString"].ConnectionString;
        /// <summary>
        /// True once a connection opens; only SqlException maps to false, so an unreachable server
        /// and a missing database both give false, while other exceptions, such as one from a
        /// malformed connection string, reach the caller.
        /// </summary>
        public static bool IsDatabaseCreate()
        {
           
            using (var con = new SqlConnection(connectionString))
            {
                try
                {
                    con.Open();
                    return true;
                }
                catch (SqlException)
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// The database name matches the Database attribute on DataClasses1DataContext. SQL Server
        /// rejects CREATE DATABASE if that database already exists, and the SqlException reaches
        /// the caller. The database does not exist yet, so the connection goes to master; the
        /// tables are then created in the new database from metrology_db.sql beside the program.
        /// </summary>
        public static void CreateDatabase()
        {
            // Every other part of the configured string, such as server and credentials, is kept;
            // only the catalog is replaced.
            var builder = new SqlConnectionStringBuilder(connectionString) { InitialCatalog = "master" };
            using (var con = new SqlConnection(builder.ConnectionString))
            {
                con.Open();
                var command = con.CreateCommand();
                command.CommandText = "CREATE DATABASE metrology_db";
                command.ExecuteNonQuery();
                // Moves the same open connection into the new database so that the script creates
                // its tables there and not in master.
                con.ChangeDatabase("metrology_db");
                // The whole script file is sent as one command text; if the file is missing, this
                // throws after the empty database has already been created.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "metrology_db.sql"));
                command.ExecuteNonQuery();
            }
            // The failed open in IsDatabaseCreate leaves its pool in an error state that would
            // fail the next connection on the same string at once.
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Reads a file in the layout ExportCSV writes, one evidence record per line.
        /// </summary>
        public static void ImportCSV(string umisteniSouboru)
        {
            if (!File.Exists(umisteniSouboru))
            {
                throw new FileNotFoundException("Soubor se nepodařilo nalézt.", umisteniSouboru);
            }
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Encoding.Default matches ExportCSV, so accented text written by an export reads
                // back unchanged on the same machine.
                using (var sr = new StreamReader(umisteniSouboru, Encoding.Default))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Fields are split on every semicolon with no quoting, so a new record's
                        // row must carry all 31 fields, indices 0 to 30, that GetEvidence and its
                        // helpers read.
                        string[] a = line.Split(';');
                        // Lines whose first field is EvCislo are the header written by ExportCSV
                        // and are skipped wherever they appear in the file.
                        if (a[0] == "EvCislo")
                            continue;
                        else
                        {
                            // Each row is committed before the next is read, so a row that fails
                            // leaves all earlier rows in the database.
                            GetEvidence(a);
                            dc.SubmitChanges();
                        }
                    }
                }
            }
            finally
            {
                // The wait cursor ends also when a row fails.
                Mouse.OverrideCursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Writes a header and then one line per Evidence row, including its instrument, place,
        /// user, calibration and calibration contact; an existing file is overwritten.
        /// </summary>
        public static void ExportCSV(string umisteniSouboru)
        {

            using (var sw = new StreamWriter(umisteniSouboru, false, Encoding.Default))
            {
                string line = "";


                // Header order is the index order the import helpers read: EvCislo is 0, Kategorie
                // 7, Obor 8, Misto.Stredisko 15, Uzivatel.Prijmeni 17, Kalibrace.KalibList 20,
                // Kontakt.Spolecnost 23 and Kontakt.Web 30.
                line = line + "EvCislo;InvCislo;VyrCislo;Vyrobce;Prislusenstvi;Cena;Nakup;Kategorie;Obor;Meridlo.Nazev;Meridlo.RozsahMin;Meridlo.RozsahMax;Meridlo.Rozlisitelnost;Meridlo.Jednotky;Meridlo.KalPerioda;";
                line = line + "Misto.Stredisko;Misto.Umísteni;";
                line = line + "Uzivatel.Prijmeni;Uzivatel.Jmeno;Uzivatel.OsCislo;";
                line = line + "Kalibrace.KalibList;Kalibrace.Datum;Kalibrace.Stav;";
                line = line + "Kontakt.Spolecnost;Kontakt.Prijmeni;Kontakt.Jmeno;Kontakt.Email1;Kontakt.Email2;Kontakt.Telefon;Kontakt.Telefon2;Kontakt.Web";
                sw.WriteLine(line);
                // Related values are reached through navigation properties, so with LINQ to SQL's
                // default deferred loading the related rows can be fetched from the database as
                // each one is first read.
                foreach (Evidence ev in dc.Evidence)
                {
                    line = "";
                    ///hodnoty evidence

                    line = line + (ev.EvCislo == null ? "" : ev.EvCislo.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.InvCislo == null ? "" : ev.InvCislo.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.VyrCislo == null ? "" : ev.VyrCislo.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.Vyrobce == null ? "" : ev.Vyrobce.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.Prislusenstvi == null ? "" : ev.Prislusenstvi.ToString().Trim());
                    line = line + ";";
                    // Numbers and dates are written in the current culture, as the TryParse calls
                    // on import read them, so a file read back under the same regional settings
                    // gives the same values.
                    line = line + (ev.Cena == null ? "" : ev.Cena.Value.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.Nakup == null ? "" : ev.Nakup.Value.ToShortDateString().Trim());
                    line = line + ";";
                    line = line + (ev.Kategorie == null ? "" : ev.Kategorie.ToString().Trim());
                    line = line + ";";

                    // From here, fields are written untrimmed except OsCislo, while every Evidence
                    // field above is trimmed.
                    line = line + (ev.Meridlo1.Obor == null ? "" : ev.Meridlo1.Obor.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.Nazev == null ? "" : ev.Meridlo1.Nazev.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.RozsahMin == null ? "" : ev.Meridlo1.RozsahMin.Value.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.RozsahMax == null ? "" : ev.Meridlo1.RozsahMax.Value.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.Rozlisitelnost == null ? "" : ev.Meridlo1.Rozlisitelnost.Value.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.Jednotky == null ? "" : ev.Meridlo1.Jednotky.ToString());
                    line = line + ";";
                    line = line + (ev.Meridlo1.KalPerioda == null ? "" : ev.Meridlo1.KalPerioda.Value.ToString());
                    line = line + ";";
                    line = line + (ev.Misto1.Stredisko == null ? "" : ev.Misto1.Stredisko.ToString());
                    line = line + ";";
                    line = line + (ev.Misto1.Umísteni == null ? "" : ev.Misto1.Umísteni.ToString());
                    line = line + ";";
                    line = line + (ev.Uzivatel1.Prijmeni == null ? "" : ev.Uzivatel1.Prijmeni.ToString());
                    line = line + ";";
                    line = line + (ev.Uzivatel1.Jmeno == null ? "" : ev.Uzivatel1.Jmeno.ToString());
                    line = line + ";";
                    line = line + (ev.Uzivatel1.OsCislo == null ? "" : ev.Uzivatel1.OsCislo.ToString().Trim());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.KalibList == null ? "" : ev.Kalibrace1.KalibList.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Datum == null ? "" : ev.Kalibrace1.Datum.Value.ToShortDateString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Stav == null ? "" : ev.Kalibrace1.Stav.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Spolecnost == null ? "" : ev.Kalibrace1.Kontakt.Spolecnost.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Prijmeni == null ? "" : ev.Kalibrace1.Kontakt.Prijmeni.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Jmeno == null ? "" : ev.Kalibrace1.Kontakt.Jmeno.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Email1 == null ? "" : ev.Kalibrace1.Kontakt.Email1.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Email2 == null ? "" : ev.Kalibrace1.Kontakt.Email2.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Telefon == null ? "" : ev.Kalibrace1.Kontakt.Telefon.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Telefon2 == null ? "" : ev.Kalibrace1.Kontakt.Telefon2.ToString());
                    line = line + ";";
                    line = line + (ev.Kalibrace1.Kontakt.Web == null ? "" : ev.Kalibrace1.Kontakt.Web.ToString());
                    sw.WriteLine(line);
                }
            }
        }

        /// <summary>
        /// Counts every line, the header included, using the same encoding as ImportCSV.
        /// </summary>
        private static int GetRowsCount(string path)
        {
            int count = 0;
            using (var sr = new StreamReader(path, Encoding.Default))
            {
                while (sr.ReadLine() != null)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// When an Evidence row with this EvCislo already exists, the whole CSV row, related data
        /// included, is skipped. Re-importing an exported file therefore adds nothing for numbers
        /// already present, and a repeated EvCislo within one file keeps only its first row.
        /// </summary>
        private static void GetEvidence(string[] line)
        {
            if (dc.Evidence.Where(x => x.EvCislo == line[0]).Count() == 0)
            {
                Evidence e = new Evidence();
                double d;
                e.EvCislo = line[0];
                e.InvCislo = line[1];
                e.VyrCislo = line[2];
                e.Vyrobce = line[3];
                e.Prislusenstvi = line[4];
                // An empty or unparsable price becomes 0, and an empty or unparsable purchase date
                // becomes DateTime.MaxValue, which a later export writes out as that value's short
                // date.
                e.Cena = double.TryParse(line[5], out d) ? d : 0;
                System.DateTime date;
                e.Nakup = System.DateTime.TryParse(line[6], out date) ? date : System.DateTime.MaxValue;
                e.Kategorie = line[7];
                // These four store ids, and each helper has already submitted any row it had to
                // create, so the referenced rows exist before this insert.
                e.Meridlo = GetMeridlo(line);
                e.Uzivatel = GetUzivatel(line);
                e.Misto = GetMisto(line);
                e.Kalibrace = GetKalibrace(line);
                dc.Evidence.InsertOnSubmit(e);
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Matches on the personal number together with the trimmed surname and first name; OsCislo
        /// is compared and stored untrimmed.
        /// </summary>
        private static int GetUzivatel(string[] line)
        {
            if (dc.Uzivatel.Where(x => x.OsCislo == line[19] && x.Prijmeni == line[17].Trim() && x.Jmeno == line[18].Trim()).Count() == 0)
            {
                Uzivatel u = new Uzivatel();
                u.Prijmeni = line[17].Trim();
                u.Jmeno = line[18].Trim();
                u.OsCislo = line[19];
                dc.Uzivatel.InsertOnSubmit(u);
                dc.SubmitChanges();
                // Id is read only after SubmitChanges has written the new row; the other helpers
                // follow the same order.
                return u.Id;
            }
            else
                return dc.Uzivatel.Where(x => x.OsCislo == line[19] && x.Prijmeni == line[17].Trim() && x.Jmeno == line[18].Trim()).First().Id;
        }

        /// <summary>
        /// The fields are parsed before the lookup so that it compares the values that would be
        /// stored. Empty or unparsable range, resolution and period become 0, so "abc" and "0" in
        /// RozsahMin lead to the same instrument. All seven fields must match exactly for a row to
        /// be reused.
        /// </summary>
        private static int GetMeridlo(string[] line)
        {
            Meridlo me = new Meridlo();
            me.Obor = line[8];
            me.Nazev = line[9];
            double d;
            me.RozsahMin = double.TryParse(line[10], out d) ? d : 0;
            me.RozsahMax = double.TryParse(line[11], out d) ? d : 0;
            me.Rozlisitelnost = double.TryParse(line[12], out d) ? d : 0;
            me.Jednotky = line[13];
            me.KalPerioda = double.TryParse(line[14], out d) ? d : 0;
            if (dc.Meridlo.Where(x => x.Obor == me.Obor && x.Nazev == me.Nazev && x.RozsahMin == me.RozsahMin && x.RozsahMax == me.RozsahMax && x.Rozlisitelnost == me.Rozlisitelnost && x.Jednotky == me.Jednotky && x.KalPerioda == me.KalPerioda).Count() == 0)
            {
                dc.Meridlo.InsertOnSubmit(me);
                dc.SubmitChanges();
                return me.Id;
            }
            else
                return dc.Meridlo.Where(x => x.Obor == me.Obor && x.Nazev == me.Nazev && x.RozsahMin == me.RozsahMin && x.RozsahMax == me.RozsahMax && x.Rozlisitelnost == me.Rozlisitelnost && x.Jednotky == me.Jednotky && x.KalPerioda == me.KalPerioda).First().Id;
        }
        /// <summary>
        /// Reuses the place whose Stredisko and Umísteni match the untrimmed text exactly, or
        /// inserts one.
        /// </summary>
        private static int GetMisto(string[] line)
        {
            if (dc.Misto.Where(x => x.Stredisko == line[15] && x.Umísteni == line[16]).Count() == 0)
            {
                Misto mi = new Misto();
                mi.Stredisko = line[15];
                mi.Umísteni = line[16];
                dc.Misto.InsertOnSubmit(mi);
                dc.SubmitChanges();
                return mi.Id;
            }
            else
                return dc.Misto.Where(x => x.Stredisko == line[15] && x.Umísteni == line[16]).First().Id;
        }
        /// <summary>
        /// The contact is resolved first because its id, in Kalibroval, is part of the match: the
        /// same KalibList, Datum and Stav with a different contact gives a separate calibration
        /// row. An unparsable date becomes DateTime.MaxValue and an unparsable Stav becomes 0.
        /// </summary>
        private static int GetKalibrace(string[] line)
        {
            Kalibrace ka = new Kalibrace();
            ka.KalibList = line[20];
            double d;
            System.DateTime date;
            ka.Datum = System.DateTime.TryParse(line[21], out date) ? date : System.DateTime.MaxValue;
            ka.Stav = double.TryParse(line[22], out d) ? d : 0;
            ka.Kalibroval = GetKontakt(line);
            if (dc.Kalibrace.Where(x => x.KalibList == ka.KalibList && x.Datum == ka.Datum && x.Stav == ka.Stav && x.Kalibroval == ka.Kalibroval).Count() == 0)
            {

                dc.Kalibrace.InsertOnSubmit(ka);
                dc.SubmitChanges();
                return ka.Id;
            }
            else
                return dc.Kalibrace.Where(x => x.KalibList == ka.KalibList && x.Datum == ka.Datum && x.Stav == ka.Stav && x.Kalibroval == ka.Kalibroval).First().Id;
        }
        /// <summary>
        /// Reads fields 23 to 30 and reuses a contact only when all eight match exactly, so a
        /// difference in one phone number alone creates a new contact.
        /// </summary>
        private static int GetKontakt(string[] line)
        {
            Kontakt ko = new Kontakt();
            ko.Spolecnost = line[23];
            ko.Prijmeni = line[24];
            ko.Jmeno = line[25];
            ko.Email1 = line[26];
            ko.Email2 = line[27];
            ko.Telefon = line[28];
            ko.Telefon2 = line[29];
            ko.Web = line[30];
            if (dc.Kontakt.Where(x => x.Spolecnost == ko.Spolecnost && x.Prijmeni == ko.Prijmeni && x.Jmeno == ko.Jmeno && x.Email1 == ko.Email1 && x.Email2 == ko.Email2 && x.Telefon == ko.Telefon && x.Telefon2 == ko.Telefon2 && x.Web == ko.Web).Count() == 0)
            {
                dc.Kontakt.InsertOnSubmit(ko);
                dc.SubmitChanges();
                return ko.Id;
            }
            else
                return dc.Kontakt.Where(x => x.Spolecnost == ko.Spolecnost && x.Prijmeni == ko.Prijmeni && x.Jmeno == ko.Jmeno && x.Email1 == ko.Email1 && x.Email2 == ko.Email2 && x.Telefon == ko.Telefon && x.Telefon2 == ko.Telefon2 && x.Web == ko.Web).First().Id;
        }
    }
}
