using System;
using MetrologSW;
using Xunit;

namespace MetrologSW.Tests
{
    public class EntityTests
    {
        private static Meridlo NoveMeridlo()
        {
            return new Meridlo { Obor = "Délka", Nazev = "Posuvka", RozsahMin = 0, RozsahMax = 150, Rozlisitelnost = 1, Jednotky = "mm", KalPerioda = 2 };
        }

        [Fact]
        public void TextyProVyberyAMrizku()
        {
            Assert.Equal("Posuvka (0 - 150; 1)mm", NoveMeridlo().ToString());

            Assert.Equal("Sklad (S1)", new Misto { Stredisko = "S1", Umísteni = "Sklad" }.ToString());
            Assert.Equal("S1", new Misto { Stredisko = "S1", Umísteni = "" }.ToString());

            Assert.Equal("Novák, Jan", new Uzivatel { Prijmeni = "Novák", Jmeno = "Jan" }.ToString());
            Assert.Equal("Novák", new Uzivatel { Prijmeni = "Novák", Jmeno = "" }.ToString());
            Assert.Equal("", new Uzivatel { Prijmeni = "", Jmeno = "Jan" }.ToString());

            Assert.Equal("Kalibr s.r.o. (Dvořák Petr)", new Kontakt { Spolecnost = "Kalibr s.r.o.", Prijmeni = "Dvořák", Jmeno = "Petr" }.ToString());
            Assert.Equal("Kalibr s.r.o.", new Kontakt { Spolecnost = "Kalibr s.r.o.", Prijmeni = "", Jmeno = "" }.ToString());
        }

        [Fact]
        public void KonecKalibraceJeDatumPlusCeleRokyPeriody()
        {
            var kalibrace = new Kalibrace { Datum = new DateTime(2020, 3, 15) };
            Assert.Equal("", kalibrace.ToString());

            var meridlo = NoveMeridlo();
            meridlo.KalPerioda = 2.5;
            new Evidence { Meridlo1 = meridlo, Kalibrace1 = kalibrace };
            Assert.Equal(new DateTime(2022, 3, 15).ToShortDateString(), kalibrace.ToString());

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
            var evidence = new Evidence { Meridlo1 = meridlo, Kalibrace1 = kalibrace };

            Assert.Equal(5, evidence.Meridlo);
            Assert.Contains(evidence, meridlo.Evidence);
            Assert.Equal(7, kalibrace.Kalibroval);
            Assert.Contains(kalibrace, kontakt.Kalibrace);
            Assert.Same(kalibrace, evidence.Kalibrace1);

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
            Assert.False(NoveMeridlo().Equals(new Misto()));

            Assert.True(new Misto { Stredisko = "S1", Umísteni = "Sklad" }.Equals(new Misto { Stredisko = "S1", Umísteni = "Sklad" }));
            Assert.False(new Misto { Stredisko = "S1", Umísteni = "Sklad" }.Equals(new Misto { Stredisko = "S2", Umísteni = "Sklad" }));
            Assert.False(new Misto().Equals(NoveMeridlo()));
        }
    }
}
