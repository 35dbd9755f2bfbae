/*
 * Picks or creates a Misto, a pairing of Stredisko and Umísteni, through a shared data context.
 * The combo lists all places sorted by Stredisko, then Umísteni, and selects the given place; it
 * is enabled only when one is given. On OK, validation requires both fields to be non-blank. A new
 * place is inserted only when the combo has no selection, then all pending changes are submitted.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW {
    /// <summary>
    /// Interaction logic for OknoMisto.xaml
    /// </summary>
    public partial class OknoMisto : Window {
        private Misto m;
        private DataClasses1DataContext dc;
        
        public OknoMisto(Misto misto, DataClasses1DataContext dataContext) {
            InitializeComponent();
            m = misto;
            dc = dataContext;
            // Bindings resolve against the Misto table rather than a single place.
            DataContext = dc.Misto;
            if (misto == null) {
                cbMisto.IsEnabled = false;
                
            } else {
                cbMisto.IsEnabled = true;

            }
            GetMista();
        }

        private void GetStrediska() {
            
        }

        private void GetMista() {
            // The items are filled even when the combo is disabled.
            cbMisto.ItemsSource = dc.Misto.OrderBy(x => x.Stredisko).ThenBy(x => x.Umísteni);
            // With no place given this is null, so OK takes the insert branch.
            cbMisto.SelectedItem = m;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Uložit provedené změny?", "Uložit", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                if (Validace()) {
                    if (cbMisto.SelectedItem == null) {
                        // Stredisko is saved untrimmed, so " A " keeps its spaces, while Umísteni
                        // is trimmed.
                        var mi = new Misto() {
                            Stredisko = boxStredisko.Text,
                            Umísteni = boxUmisteni.Text.Trim()
                        };
                        dc.Misto.InsertOnSubmit(mi);
                    }
                    dc.SubmitChanges();
                    Close();
                } else {
                    // The window stays open so both fields can be filled in.
                    MessageBox.Show("Vyplňte středisko i umístění.", "Upozornění", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            } else if (result == MessageBoxResult.No) {
                Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Přejete si odejít bez uložení?", "Otázka", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                Close();
            }
        }

        private bool Validace() {
            // Umísteni is trimmed when saved, so it is checked trimmed; text of spaces alone fails.
            return boxUmisteni.Text.Trim() != "" && !string.IsNullOrWhiteSpace(boxStredisko.Text);
        }
    }
}
