/*
 * Shows the evidence records in a grid, each joined with its instrument, place, user and
 * calibration from the shared Databaze.dc context, and handles the window's buttons and name
 * filter. UpdateDataGrid builds the joined query and hands it to ePager, and PageSetup then
 * refreshes the page label and grid from the pager; the next and previous handlers move the pager
 * before calling PageSetup. Pressing Enter in the filter box binds a filtered query straight to
 * the grid, bypassing the pager. Import and export ask for a file, call Databaze, reload the grid
 * and show any error in a message box.
 */
using MetrologSW;
using System;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MetrologSW
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Holds the current evidence query and the page position; PageSetup reads DataSource,
        /// CurrentIndex and PageCount from it.
        /// </summary>
        private Pager ePager = new Pager();

        /// <summary>
        /// Rows without an EvCislo are left out, and each result carries the Evidence entity with
        /// its related rows side by side.
        /// </summary>
        private void UpdateDataGrid()
        {
            //nastavení propojení tabulek (joins)
            var evidence = from s in Databaze.dc.Evidence
                           where s.EvCislo != null
                           select new
                           {
                               Evidence1 = s,
                               Meridlo1 = s.Meridlo1,
                               Misto1 = s.Misto1,
                               Uzivatel1 = s.Uzivatel1,
                               Kalibrace1 = s.Kalibrace1
                           };
            //načtení dat do ramčíku
            ePager.PageSize = 10;
            // The query is deferred, so it runs when the grid enumerates it and reflects the table
            // as it is at that moment.
            ePager.DataSource = evidence;
            PageSetup();
        }
        /// <summary>
        /// výchozí stránka pro zobrazení evidence
        /// </summary>
        private void PageSetup()
        {
            //počáteční kontrola
            if (ePager.DataSource == null)
                return;
            //nastavení číslování stránek
            tbNum.Text = "Page: " + ePager.CurrentIndex + " out of " + ePager.PageCount;
            //naplnění aktuální stránky záznamy
            EvidenceGrid.ItemsSource = ePager.DataSource;
        }
        /// <summary>
        /// The pager moves first so that PageSetup shows the new position.
        /// </summary>
        private void ShowNext(object sender, EventArgs e)
        {
            ePager.MoveNext();
            PageSetup();
        }

        private void ShowPrevious(object sender, EventArgs e)
        {
            ePager.MovePrevious();
            PageSetup();
        }

        private void OnExit(object sender, EventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void RowEditEnded(object sender, DataGridRowEditEndingEventArgs e)
        {

        }
        /// <summary>
        /// eventhandler na textboxu fltNazev
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxbNazev_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter applies the filter; every other key just updates the tooltip.
            if (e.Key == Key.Return)
            {
                // An empty box brings back the full, paged list.
                if (fltNazev.Text == "")
                {
                    UpdateDataGrid();
                }
                else
                {
                    // LINQ to SQL translates Contains into a LIKE match, so the text may occur
                    // anywhere in the instrument name.
                    var filter = from s in Databaze.dc.Evidence
                                 where s.Meridlo1.Nazev.Contains(fltNazev.Text)
                                 select new
                                 {
                                     Evidence1 = s,
                                     Meridlo1 = s.Meridlo1,
                                     Misto1 = s.Misto1,
                                     Uzivatel1 = s.Uzivatel1,
                                     Kalibrace1 = s.Kalibrace1
                                 };
                    // Bound directly, so the pager and the page label keep their previous state
                    // until UpdateDataGrid runs again.
                    EvidenceGrid.ItemsSource = filter;
                }
            }
            else
            {
                // Tooltip
                TextBox txt = (TextBox)sender;
                // A ToolTip object already on the box is reused; anything else, including no
                // tooltip, is replaced by a new one showing the typed text.
                ToolTip tp = txt.ToolTip as ToolTip;
                if (tp != null)
                {
                    tp.Content = txt.Text;
                }
                else
                {
                    tp = new ToolTip();
                    tp.Content = txt.Text;
                    txt.ToolTip = tp;
                }
            }
        }

        private void ImportCSV(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.FileName = "Document";
            dialog.DefaultExt = ".csv";
            dialog.Filter = "text documents |*.csv";
            // An error from Databaze.ImportCSV, such as a short row, is shown instead of ending the
            // program. The grid is refreshed only after a successful import.
            if (dialog.ShowDialog() == true)
            {
                try
                {
                    Databaze.ImportCSV(dialog.FileName);
                    UpdateDataGrid();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Nepodařilo se importovat soubor.\n{ex.Message}",
                        "Chyba", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        /// <summary>
        /// Zobrazíme dialogové okno pro export evidence do CSV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportCSV(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog();
            dialog.FileName = "Document";
            dialog.DefaultExt = ".csv";
            dialog.Filter = "text documents |*.csv";
            if (dialog.ShowDialog() == true)
            {
                // A record without its instrument, place, user, calibration or contact fails the
                // export; the error is shown instead of ending the program.
                try
                {
                    Databaze.ExportCSV(dialog.FileName);
                    // After a successful export the grid is reloaded as well, which hands the
                    // pager a fresh query.
                    UpdateDataGrid();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Nepodařilo se exportovat evidenci.\n{ex.Message}",
                        "Chyba", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        /// <summary>
        /// The first query against the database runs here, once the window has loaded.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateDataGrid();
        }
    }
}
