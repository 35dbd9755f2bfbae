/*
 * Runs the main window: at start it checks that the database exists, offers to create it if it is
 * missing, and takes the shared data context from Databaze. A double click on the grid opens a
 * Karta card for the selected record. Menu handlers open the editing windows, filter the grid,
 * export or import CSV and close the application. Each window receives the same dc, so the changes
 * it tracks are written by any later SubmitChanges on that context.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace MetrologSW
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Passed to every child window; it is assigned only in the constructor.
        /// </summary>
        public DataClasses1DataContext dc;
        public MainWindow()
        {
            InitializeComponent();

            // If the check fails and the answer is No, neither dc nor DataContext is assigned.
            if (!Databaze.IsDatabaseCreate())
            {
                if (MessageBox.Show(
                    "Nepodařilo se nalézt databázi nebo SQL server podle spojovacího řetězce v App.config.\nPokusit se databázi vytvořit?", 
                    "Chyba databáze",
                    MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    try
                    {
                        // Once the database has been created, the window takes Databaze.dc, the
                        // same context it uses when the database already exists.
                        Databaze.CreateDatabase();
                        dc = Databaze.dc;
                        DataContext = dc;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Nepodařilo se vytvořit databázi.\n " +
                            "Zkontrolujte připojení na server a jeho status.\n\n" +
                            "Program bude ukončen! \n\n" +
                            "Chyba: " + ex.Message, 
                            "Chyba", 
                            MessageBoxButton.OK, 
                            MessageBoxImage.Error);
                        // If creation fails, the application is shut down after the message has
                        // been shown.
                        Application.Current.Shutdown();
                    }
                }
            }
            else
            {
                try
                {
                    // If getting Databaze.dc throws, the message is shown but the window stays
                    // open with dc unassigned.
                    dc = Databaze.dc;
                    DataContext = dc;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("K databázi se nepodařilo připojit.\n" + ex.Message,
                        "Chyba",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private void tabulka_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The record is fetched from dc by the selected row's Id, so the card edits the
                // entity that this context tracks. An empty selection or a missing row raises an
                // exception, which the catch reports.
                var evidence = from x in dc.Evidence
                               where x.Id == ((Evidence)tabulka.SelectedItem).Id
                               select x;

                OtevritOknoKarta(evidence.First());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Měřidlo se nepodařilo nalézt." + Environment.NewLine + ex.Message,
                    "Chyba", 
                    MessageBoxButton.OK, 
                    MessageBoxImage.Error);
            }
        }

        private void OtevritOknoKarta(Evidence evidence)
        {
            try
            {
                Karta win = new Karta(evidence, dc);
                // Karta's Save has already submitted; this submit writes whatever is still pending
                // in the shared context.
                if (win.ShowDialog() == true)
                {
                    dc.SubmitChanges();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Nastala chyba:\n" + ex.Message,
                    "Chyba",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        private void OtevritOknoUzivatel()
        {
            try
            {
                // First throws when the Uzivatel table is empty, and the catch reports it.
                OknoUzivatel win = new OknoUzivatel(dc.Uzivatel.First(), dc);
                if (win.ShowDialog() == true)
                {
                    dc.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nastala chyba:\n" + ex.Message,
                    "Chyba",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }

        private void _close_Click(object sender, RoutedEventArgs e)
        {
            // Both answers close the window; only OK submits the pending changes first.
            if (MessageBox.Show("Přejete si před ukončením aplikace uložit všechny neuložené změny?",
                "Ukončení", MessageBoxButton.OKCancel, MessageBoxImage.Asterisk) == MessageBoxResult.OK)
            {
                dc.SubmitChanges();
                Close();
            }
            else
            {
                Close();
            }
        }

        private void _prosle_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Filtr.GetFilter(sender);
            }
            catch(Exception ex)
            {
                MessageBox.Show($"Nepodařilo se provést filtrování.\n{ex.Message}",
                 "Chyba", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs even when filtering fails, so the grid is bound to whatever Filtr.oc holds
                // at that point.
                tabulka.ItemsSource = Filtr.oc;
            }
        }

        private void _uzivatel_Click(object sender, RoutedEventArgs e)
        {
            OknoUzivatel win = new OknoUzivatel(null, dc);
            // The result is ignored and nothing is submitted here; the same holds for the other
            // menu windows below.
            win.ShowDialog();
        }

        private void _misto_Click(object sender, RoutedEventArgs e)
        {
            OknoMisto win = new OknoMisto(null, dc);
            win.ShowDialog();
        }

        private void _meridlo_Click(object sender, RoutedEventArgs e)
        {
            OknoMeridlo win = new OknoMeridlo(null, dc);
            win.ShowDialog();
        }

        private void _kalibrace_Click(object sender, RoutedEventArgs e)
        {
            // A null record opens an empty card; Save stores it as a new record with its
            // calibration.
            Karta win = new Karta(null, dc);
            // The result is not checked, because Karta's Save submits on its own.
            win.ShowDialog();
        }

        private void _kontakt_Click(object sender, RoutedEventArgs e)
        {
            OknoKontakt win = new OknoKontakt(null, dc)
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };
            win.ShowDialog();
        }

        private void _export_Click(object sender, RoutedEventArgs e)
        {
            // Three filter choices: CSV, text and all files, with the first one active by default.
            SaveFileDialog win = new SaveFileDialog
            {
                Filter = "CSV soubory|*.csv|Textové soubory|*.txt|Všechny soubory|*.*",
            };
            if (win.ShowDialog() == true)
            {
                // Export runs only when a file name has been confirmed; exceptions from it are not
                // caught in this handler.
                Databaze.ExportCSV(win.FileName);
            }
        }

        private void _import_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog win = new OpenFileDialog()
            {
                Filter = "CSV soubory|*.csv|Textové soubory|*.txt|Všechny soubory|*.*"
            };
            if (win.ShowDialog() == true)
            {
                // Import likewise runs only after a file has been chosen.
                Databaze.ImportCSV(win.FileName);
            }
        }
    }
}
