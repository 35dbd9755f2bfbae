/*
 * Creates a Uzivatel or shows an existing one, bound as DataContext, through a shared data
 * context. With a user, the combo lists all users by surname, then first name, and selects that
 * user; without one it is disabled and empty. OK inserts a new user from the three boxes only when
 * none was given, then submits all pending changes.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW {
    /// <summary>
    /// Interaction logic for OknoUzivatel.xaml
    /// </summary>
    public partial class OknoUzivatel : Window {
        /// <summary>
        /// Holds the user given to the constructor; after a new user is inserted it still stays
        /// null.
        /// </summary>
        public Uzivatel u;
        private DataClasses1DataContext dc;
        public OknoUzivatel(Uzivatel uzivatel, DataClasses1DataContext dataContext) {
            InitializeComponent();
            u = uzivatel;
            // When u is null, bindings have no source.
            DataContext = u;
            dc = dataContext;
            GetUzivatele();
        }

        private void btnOk_Click(object sender, RoutedEventArgs e) {
            MessageBoxResult result = MessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes) {
                if (u == null) {
                    // No check is made, so empty boxes are saved as empty strings.
                    var tmp = new Uzivatel() {
                        OsCislo = boxOsC.Text,
                        Prijmeni = boxPrijmeni.Text,
                        Jmeno = boxJmeno.Text
                    };
                    dc.Uzivatel.InsertOnSubmit(tmp);
                }
                // For a given user, only changes the context already tracks are saved.
                dc.SubmitChanges();

                Close();
            } else if (result == MessageBoxResult.No) {
                Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            if (MessageBox.Show("Ukončit bez uložení?", "Upozornění", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                Close();
            }
        }

        private void GetUzivatele() {
            if (u != null) {
                cbUzivatel.IsEnabled = true;
                cbUzivatel.ItemsSource = dc.Uzivatel.OrderBy(x => x.Prijmeni).ThenBy(x => x.Jmeno);
                cbUzivatel.SelectedItem = u;
            } else {
                cbUzivatel.IsEnabled = false;
            }
            
        }
    }
}
