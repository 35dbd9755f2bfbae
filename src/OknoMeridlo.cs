/*
 * Creates or edits a Meridlo through a shared LINQ to SQL data context. Without a meter the combo
 * is disabled and gets no items. With one, it lists every meter and selects the given one. On OK,
 * the trimmed text fields and the parsed numeric fields go into a new meter or overwrite the given
 * one. SubmitChanges then writes every pending change in the context.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW {
    /// <summary>
    /// Interaction logic for OknoMeridlo.xaml
    /// </summary>
    public partial class OknoMeridlo : Window {
        private Meridlo m;
        private DataClasses1DataContext dc;
        public OknoMeridlo(Meridlo meridlo, DataClasses1DataContext dataContext) {
            InitializeComponent();
            m = meridlo;
            dc = dataContext;
            GetMeridla();

        }

        private void btnOk_Click(object sender, RoutedEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Chcete uložit měřidlo?", "Upozornění", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                // New versus edit is decided by the constructor argument, not by the combo
                // selection.
                if (m == null) {
                    var tmp = new Meridlo() {
                        Nazev = boxNazev.Text.Trim(),
                        Obor = boxObor.Text.Trim(),
                        Jednotky = boxJednotky.Text.Trim(),
                        Rozlisitelnost = ConvertStringToDouble(boxRozlisitelnost.Text),
                        RozsahMin = ConvertStringToDouble(boxRozsahMin.Text),
                        RozsahMax = ConvertStringToDouble(boxRozsahMax.Text),
                        KalPerioda = ConvertStringToDouble(boxPerioda.Text)
                    };
                    dc.Meridlo.InsertOnSubmit(tmp); 
                } else {
                    // All seven fields are overwritten even if unchanged; a numeric box that does
                    // not parse stores 0.
                    m.Nazev = boxNazev.Text.Trim();
                    m.Obor = boxObor.Text.Trim();
                    m.Jednotky = boxJednotky.Text.Trim();
                    m.KalPerioda = ConvertStringToDouble(boxPerioda.Text);
                    m.RozsahMin = ConvertStringToDouble(boxRozsahMin.Text);
                    m.RozsahMax = ConvertStringToDouble(boxRozsahMax.Text);
                    m.Rozlisitelnost = ConvertStringToDouble(boxRozlisitelnost.Text);

                }
                dc.SubmitChanges();
                Close();
            } else if (result == MessageBoxResult.No) {
                Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            if(MessageBox.Show("Ukončit bez uložení?", "Upozornění", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                Close();
            }
        }

        private void GetMeridla() {
            if (m == null) {
                cbMeridlo.IsEnabled = false;
            } else {
                cbMeridlo.IsEnabled = true;

                // Meters with the same name are ordered by RozsahMin, then by RozsahMax; for
                // example, a range starting at 0 comes before one starting at 10.
                cbMeridlo.ItemsSource = dc.Meridlo.OrderBy(x=>x.Nazev).ThenBy(x=>x.RozsahMin).ThenBy(x=>x.RozsahMax);

                cbMeridlo.SelectedItem = m;
            }
            
        }

        /// <summary>
        /// Returns 0 for text that does not parse in the current culture, so an empty box or "abc"
        /// is saved as 0, never as null.
        /// </summary>
        private double ConvertStringToDouble(string s) {
            double result;
            result = double.TryParse(s, out result) ? result : 0 ;
            
            return result;
        }
    }

    
}
