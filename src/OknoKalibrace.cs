/*
 * Edits the calibration of one Evidence record, which is bound as the window's DataContext,
 * through a LINQ to SQL data context that the caller owns and passes in. The meter and contact
 * buttons open those windows modally on the same data context, so whatever they submit goes
 * through it too. On OK with no calibration given, a new Kalibrace is built from the list, date
 * and state fields, attached to the record and inserted. SubmitChanges then writes every pending
 * change in the context.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW {
    /// <summary>
    /// Interaction logic for OknoKalibrace.xaml
    /// </summary>
    public partial class OknoKalibrace : Window {

        private Kalibrace k;
        private Evidence ev;
        private DataClasses1DataContext dc;
        /// <summary>
        /// kalibrace may be null, which makes OK create a new calibration; evidence must not be
        /// null, and the throw comes after the controls are loaded but before any field is set.
        /// </summary>
        public OknoKalibrace(Kalibrace kalibrace, DataClasses1DataContext dataContext, Evidence evidence) {
            InitializeComponent();
            if (evidence == null) {
                throw new Exception("Ke kalibraci není přiřazená evidence měřidla.");
            } else {
                k = kalibrace;
                ev = evidence;
                dc = dataContext;
                // XAML bindings resolve against the evidence record, not against the calibration.
                DataContext = ev;
            }
            
            
            
        }

        private void bPridatMeridlo_Click(object sender, RoutedEventArgs e) {
            // Volá okno měřidla pro přidání měřidla

            OknoMeridlo om = new OknoMeridlo(null, dc);
            om.ShowDialog();
        }

        private void bUpravitMeridlo_Click(object sender, RoutedEventArgs e) {
            // If the record has no meter, null is passed and the meter window opens to add a new
            // one.
            OknoMeridlo om = new OknoMeridlo(ev.Meridlo1, dc);
            om.ShowDialog();
        }

        private void bPridatKalibroval_Click(object sender, RoutedEventArgs e) {
            OknoKontakt ok = new OknoKontakt(null, dc);
            ok.ShowDialog();
        }

        private void bUpravitKalibroval_Click(object sender, RoutedEventArgs e) {
            // Without a calibration the contact window opens empty, for a new contact.
            OknoKontakt ok = new OknoKontakt(ev.Kalibrace1?.Kontakt, dc);
            ok.ShowDialog();
        }

        private void bOk_Click(object sender, RoutedEventArgs e) {
            // Yes saves and closes, No closes without saving, and Cancel or closing the box leaves
            // the window open.
            MessageBoxResult result = MessageBox.Show("Uložit kalibraci?", "Uložit", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                if (k == null) {
                    // Stav becomes null when the text does not parse as a Double in the current
                    // culture, for example an empty box or "abc".
                    var tmp = new Kalibrace() {
                        KalibList = boxKalList.Text,
                        Datum = dtKalibroval.SelectedDate,
                        Stav = Double.TryParse(boxStav.Text, out Double stav) ? stav : (Double?)null
                    };
                    // The new calibration becomes the calibration of the card's record.
                    ev.Kalibrace1 = tmp;
                    dc.Kalibrace.InsertOnSubmit(tmp);

                }
                
                // When a calibration was given, nothing is copied from the fields here; only
                // changes the data context already tracks are saved.
                dc.SubmitChanges();
                Close();
            }
            else if (result == MessageBoxResult.No) {
                Close();
            }
        }

        private void bCancel_Click(object sender, RoutedEventArgs e) {
            // Closing does not revert anything in the shared data context, so pending changes
            // remain there for its next SubmitChanges.
            MessageBoxResult result = MessageBox.Show("Zavřít okno bez uložení?", "Uložit", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                Close();
            }
        }

        

        private bool Validace() {
            return true;
        }
    }
}
