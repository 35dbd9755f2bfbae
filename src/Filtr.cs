/*
 * Fills the shared static collection oc with Evidence rows filtered by calibration due date. The
 * filter is chosen by the Name of the clicked MenuItem. The due date is the Kalibrace1.Datum plus
 * KalPerioda years, counted in whole months.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;

namespace MetrologSW
{
    public static class Filtr
    {
        /// <summary>
        /// Read from Databaze.dc once, when the type is initialized, so a later reassignment of
        /// Databaze.dc is not seen here.
        /// </summary>
        private static DataClasses1DataContext dc = Databaze.dc;
        public static ObservableCollection<Evidence> oc = new ObservableCollection<Evidence>();

        public static void GetFilter(object sender)
        { 
            IQueryable<Evidence> evi;
            // Cleared before the sender check, so a sender that is not a MenuItem throws and
            // leaves oc empty.
            oc.Clear();
            evi = from x in dc.Evidence select x;

            if (sender.GetType() == typeof(MenuItem))
            {
                switch (((System.Windows.Controls.MenuItem)sender).Name)
                {
                    case "_ok":
                        // An entry due exactly today is still valid today, and overdue ("_prosle")
                        // from tomorrow. The period in years is counted in whole months, so 1.5
                        // years is 18 months.
                        evi = from x in dc.Evidence where x.Kalibrace1.Datum.Value.AddMonths((int)(x.Meridlo1.KalPerioda.Value * 12)) >= DateTime.Today select x;
                        break;
                    case "_prosle":
                        evi = from x in dc.Evidence where (x.Kalibrace1.Datum.Value.AddMonths((int)(x.Meridlo1.KalPerioda.Value * 12)) < DateTime.Today) select x;
                        break;
                    // The three "_projde" cases also keep entries that are already overdue. For
                    // example, if today is 10 March, "_projde1" keeps every entry due on or before
                    // 9 April.
                    case "_projde1":
                        evi = from x in dc.Evidence where (x.Kalibrace1.Datum.Value.AddMonths((int)(x.Meridlo1.KalPerioda.Value * 12)) < DateTime.Today.AddMonths(1)) select x;
                        break;
                    case "_projde2":
                        evi = from x in dc.Evidence where (x.Kalibrace1.Datum.Value.AddMonths((int)(x.Meridlo1.KalPerioda.Value * 12)) < DateTime.Today.AddMonths(2)) select x;
                        break;
                    case "_projde3":
                        evi = from x in dc.Evidence where (x.Kalibrace1.Datum.Value.AddMonths((int)(x.Meridlo1.KalPerioda.Value * 12)) < DateTime.Today.AddMonths(3)) select x;
                        break;
                    // Any other item name shows all rows, unfiltered.
                    default:
                        evi = dc.Evidence;
                        break;
                }
            }
            else
                throw new FormatException("Volající objekt není správného typu.");

            if (evi != null)
            {
                // The database query runs only here, when evi is enumerated.
                foreach (Evidence iEvidence in evi)
                {
                    oc.Add(iEvidence);
                }
            }
        }
    }
}
