/*
 * Lets the user pick or create a Kontakt in a data context passed in by the caller. The
 * constructor binds the Kontakt table as DataContext and stores the given contact. The company
 * combo is enabled only when a contact is given, and GetKontakt then fills it. On OK, Validace
 * must pass, and a new contact is built from the text boxes only when the combo has no selection.
 * SubmitChanges then writes all of the context's pending changes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW {
    /// <summary>
    /// Interaction logic for OknoKontakt.xaml
    /// </summary>
    public partial class OknoKontakt : Window {
        private DataClasses1DataContext dc;
        private Kontakt kontakt;
        public OknoKontakt(Kontakt kontakt, DataClasses1DataContext dataContext) {
            InitializeComponent();
            // Any exception in these assignments is replaced by one carrying only a message, so
            // its original type and details are lost.
            try {
                DataContext = dataContext.Kontakt;
                dc = dataContext;
                if (kontakt != null) {
                    cbSpolečnost.IsEnabled = true;
                    this.kontakt = kontakt;
                } else {
                    cbSpolečnost.IsEnabled = false;
                    this.kontakt = null;
                    
                }

            } catch {
                throw new Exception("Nepodařilo se načíst data.");
            }
            // Runs outside the try, so a failure here is not rewrapped.
            GetKontakt();
        }

        private void GetKontakt() {
            // The query is deferred and runs when the combo enumerates it. Contacts with an empty
            // company name are left out, and the rest are sorted by company.
            cbSpolečnost.ItemsSource = dc.Kontakt.Where(x => x.Spolecnost != "").OrderBy(x => x.Spolecnost);
            // The selection matches only if the given contact is one of the entities the combo
            // gets from dc.
            if (kontakt != null) { cbSpolečnost.SelectedItem = kontakt; }
        }

        private void bOk_Click(object sender, RoutedEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Uložit kontakt?", "Uložit", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                if (Validace()) {
                    // With an item selected, no text box is read; only changes the context already
                    // tracks are saved. Opened with null, the combo is disabled and empty, so this
                    // branch inserts.
                    if (cbSpolečnost.SelectedItem == null) {
                        kontakt = new Kontakt() {
                            Spolecnost = boxSpolecnost.Text,
                            Prijmeni = boxPrijmeni.Text,
                            Jmeno = boxJmeno.Text,
                            Email1 = boxEmail1.Text,
                            Email2 = boxEmail2.Text,
                            Telefon = boxTelefon1.Text,
                            Telefon2 = boxTelefon2.Text,
                            Web = boxWeb.Text
                        };

                        dc.Kontakt.InsertOnSubmit(kontakt);
                    }
                    
                    dc.SubmitChanges();
                    Close();
                } else {
                    // The window stays open so the company can be filled in.
                    MessageBox.Show("Zadány nedostatečné údaje.\nJméno společnosti je povinný údaj.", "Chyba", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                
            } else if (result == MessageBoxResult.No) {
                Close();
            }
        }

        private void bCancel_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Zahodit změny?", "Upozornění", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes) {
                Close();
            }
        }

        /// <summary>
        /// Only an exactly empty string fails, so a company of "  " passes.
        /// </summary>
        private bool Validace() {
            if (boxSpolecnost.Text != "") {
                return true;
            } else {
                return false;
            }
        }

        private void cbSpolečnost_SelectionChanged(object sender, SelectionChangedEventArgs e) {
        }
    }
}
