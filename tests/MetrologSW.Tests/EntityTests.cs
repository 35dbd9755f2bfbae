/*
 * Checks the mapped entity classes in memory: their display texts, the calibration end date, how
 * setting an association keeps the foreign-key value and the other side's collection in step,
 * value-based Equals, and whether the data context still tells apart rows that hold equal values.
 * Each test builds fresh objects, most starting from NoveMeridlo, so edits in one test never reach
 * another. Only the last test creates a data context, and it attaches objects rather than
 * querying.
 */
using System;
using System.Data.Linq;
using MetrologSW;
using Xunit;

namespace MetrologSW.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Returns a new object on each call, so two calls give distinct instances with equal
        /// values, which the equality tests rely on.
        /// </summary>
        private static Meridlo NoveMeridlo()
        {
            return new Meridlo { Obor = "Délka", Nazev = "Posuvka", RozsahMin = 0, RozsahMax = 150, Rozlisitelnost = 1, Jednotky = "mm", KalPerioda = 2 };
        }

        [Fact]
        public void TextyProVyberyAMrizku()
        {
            // The expected text puts the range and resolution in parentheses and appends the units
            // with no space.
            Assert.Equal("Posuvka (0 - 150; 1)mm", NoveMeridlo().ToString());

            Assert.Equal("Sklad (S1)", new Misto { Stredisko = "S1", Umísteni = "Sklad" }.ToString());
            // With an empty Umísteni the parentheses are dropped and only Stredisko remains.
            Assert.Equal("S1", new Misto { Stredisko = "S1", Umísteni = "" }.ToString());

            Assert.Equal("Novák, Jan", new Uzivatel { Prijmeni = "Novák", Jmeno = "Jan" }.ToString());
            Assert.Equal("Novák", new Uzivatel { Prijmeni = "Novák", Jmeno = "" }.ToString());
            // An empty surname gives an empty text even though a first name is set.
            Assert.Equal("", new Uzivatel { Prijmeni = "", Jmeno = "Jan" }.ToString());

            Assert.Equal("Kalibr s.r.o. (Dvořák Petr)", new Kontakt { Spolecnost = "Kalibr s.r.o.", Prijmeni = "Dvořák", Jmeno = "Petr" }.ToString());
            // With empty names the person in parentheses is left out.
            Assert.Equal("Kalibr s.r.o.", new Kontakt { Spolecnost = "Kalibr s.r.o.", Prijmeni = "", Jmeno = "" }.ToString());
        }

        [Fact]
        public void KonecKalibraceJeDatumPlusPeriodaVMesicich()
        {
            // The calibration is not yet linked to any instrument, so it has no period to add and
            // its text is empty.
            var kalibrace = new Kalibrace { Datum = new DateTime(2020, 3, 15) };
            Assert.Equal("", kalibrace.ToString());

            var meridlo = NoveMeridlo();
            meridlo.KalPerioda = 2.5;
            // The Evidence object is not kept; assigning both associations is what links the
            // calibration to the instrument.
            new Evidence { Meridlo1 = meridlo, Kalibrace1 = kalibrace };
            // 15 Mar 2020 with a period of 2.5 gives 15 Sep 2022, which is 30 months later. The
            // date is compared through ToShortDateString so the test does not depend on the
            // culture's date format.
            Assert.Equal(new DateTime(2022, 9, 15).ToShortDateString(), kalibrace.ToString());

            // A null period or a null date each make the text empty.
            meridlo.KalPerioda = null;
            Assert.Equal("", kalibrace.ToString());
            meridlo.KalPerioda = 1;
            kalibrace.Datum = null;
            Assert.Equal("", kalibrace.ToString());
        }

        [Fact]
        public void AsociaceDrziCiziKlicVKroku()
        {
            var meridlo = NoveMeridlo();
            meridlo.Id = 5;
            var kontakt = new Kontakt { Id = 7 };
            var kalibrace = new Kalibrace { Kontakt = kontakt };
            // Assigning the referenced objects is expected to copy their Id into the foreign-key
            // properties and to add this object to their collections.
            var evidence = new Evidence { Meridlo1 = meridlo, Kalibrace1 = kalibrace };

            Assert.Equal(5, evidence.Meridlo);
            Assert.Contains(evidence, meridlo.Evidence);
            Assert.Equal(7, kalibrace.Kalibroval);
            Assert.Contains(kalibrace, kontakt.Kalibrace);
            Assert.Same(kalibrace, evidence.Kalibrace1);

            // Clearing the reference must null the key and remove the row from the instrument's
            // collection.
            evidence.Meridlo1 = null;
            Assert.Null(evidence.Meridlo);
            Assert.Empty(meridlo.Evidence);
        }

        [Fact]
        public void RovnostMeridlaAMistaPodleHodnot()
        {
            Assert.True(NoveMeridlo().Equals(NoveMeridlo()));
            var jine = NoveMeridlo();
            jine.KalPerioda = 1;
            Assert.False(NoveMeridlo().Equals(jine));
            Assert.False(NoveMeridlo().Equals(null));
            // Comparing with null or with another entity type gives false rather than throwing.
            Assert.False(NoveMeridlo().Equals(new Misto()));

            // Neither place has an Id, so equality here rests only on Stredisko and Umísteni.
            Assert.True(new Misto { Stredisko = "S1", Umísteni = "Sklad" }.Equals(new Misto { Stredisko = "S1", Umísteni = "Sklad" }));
            Assert.False(new Misto { Stredisko = "S1", Umísteni = "Sklad" }.Equals(new Misto { Stredisko = "S2", Umísteni = "Sklad" }));
            Assert.False(new Misto().Equals(NoveMeridlo()));
        }

        [Fact]
        public void UpraveneMeridloAMistoZustavajiSvymRadkem()
        {
            // The data context finds the rows it tracks through their Equals and GetHashCode, so an
            // edit must update the edited row, also where another row has the same values.
            var dc = new DataClasses1DataContext("Data Source=localhost");
            var meridlo = NoveMeridlo();
            meridlo.Id = 1;
            var stejneMeridlo = NoveMeridlo();
            stejneMeridlo.Id = 2;
            var stejneMisto = new Misto { Id = 2, Stredisko = "S1", Umísteni = "Sklad" };
            dc.Evidence.Attach(new Evidence { Id = 1, Meridlo1 = meridlo, Misto1 = new Misto { Id = 1, Stredisko = "S1", Umísteni = "Sklad" } });
            dc.Evidence.Attach(new Evidence { Id = 2, Meridlo1 = stejneMeridlo, Misto1 = stejneMisto });

            // Only the second pair is edited, and before the edit it had the same values as the
            // first pair.
            stejneMeridlo.Nazev = "Mikrometr";
            stejneMisto.Umísteni = "Dílna";

            // Exactly the two edited objects must show as updates. A match by value against the
            // unedited first pair would report the wrong rows.
            ChangeSet zmeny = dc.GetChangeSet();
            Assert.Empty(zmeny.Inserts);
            Assert.Equal(2, zmeny.Updates.Count);
            Assert.Contains(stejneMeridlo, zmeny.Updates);
            Assert.Contains(stejneMisto, zmeny.Updates);
        }
    }
}
