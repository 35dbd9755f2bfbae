/*
 * Edits one Evidence record in a form window, or a new record when null is passed, using a data
 * context that the caller shares with it. The constructor sets the record as the binding source,
 * and GetForm then fills the Meridlo, Uzivatel, Misto and Kontakt lists and the calibration text
 * from freshly refreshed tables, selecting the record's current entries. Buttons open child
 * windows on the same context, and GetForm runs again after each one closes so its changes appear.
 * Save copies the form into the record and its calibration, then submits.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MetrologSW
{
    /// <summary>
    /// Interaction logic for Karta.xaml
    /// </summary>
    public partial class Karta : Window
    {
        /// <summary>
        /// Context owned by the caller; every query, refresh and submit in this window goes through
        /// it, so entities changed here stay tracked there after the window closes.
        /// </summary>
        DataClasses1DataContext dc;
        /// <summary>
        /// The record being edited: either the caller's tracked entity, or a new detached one that
        /// Save inserts.
        /// </summary>
        Evidence ev;
        Evidence oldEv;

        /// <summary>
        /// Accepts only null or an Evidence; any other object throws FormatException after dc is
        /// set but before ev is.
        /// </summary>
        public Karta(object evidence, DataClasses1DataContext dataContext)
        {
            InitializeComponent();
            dc = dataContext;

            if (evidence != null)
            {
                if (evidence is Evidence)
                {
                    DataContext = evidence;
                    ev = (Evidence)evidence;
                    // Both fields point at the same tracked entity, so edits through ev also show
                    // through oldEv.
                    oldEv = ev;
                }
                else
                    throw new FormatException("Špatný formát vstupního souboru.\nPožadovaný je typu 'Evidence'.");
            }
            else
            {
                ev = new Evidence();
                DataContext = ev;
            }

            // Must run after ev is set, because every list takes its selection from ev's
            // associations.
            GetForm();
        }

        /// <summary>
        /// Called at construction and again after every child window, so each call rebuilds all
        /// five fields from the database.
        /// </summary>
        private void GetForm()
        {
            GetMeridla();
            GetUzivatele();
            GetMisto();
            GetKalibroval();
            GetKonecKalibrace();
        }

        private void GetMeridla()
        {
            // OverwriteCurrentValues reloads every row of the table from the database over the
            // values held in the tracked objects, so changes written by child windows show up
            // here; the other Get methods do the same for their tables.
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.Meridlo);
            // Sorted by Nazev, then RozsahMin, then RozsahMax; the query runs when the box
            // enumerates it.
            boxMeridlo.ItemsSource = from x in dc.Meridlo
                                         orderby x.Nazev, x.RozsahMin, x.RozsahMax
                                     select x;
            if (boxMeridlo.Items.Count > 0)
            {
                // The box holds entities from the same context, so ev.Meridlo1 matches by
                // reference; a null association, as on a new record, leaves nothing selected.
                boxMeridlo.SelectedItem = ev.Meridlo1;
            }
        }

        private void GetUzivatele()
        {
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.Uzivatel);
            boxUzivatel.ItemsSource = from x in dc.Uzivatel
                                      orderby x.Prijmeni, x.Jmeno
                                      select x;
            if (boxUzivatel.Items.Count > 0)
            {
                boxUzivatel.SelectedItem = ev.Uzivatel1;
            }
        }

        private void GetMisto()
        {
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.Misto);
            boxMisto.ItemsSource = from x in dc.Misto
                                   orderby x.Stredisko, x.Umísteni
                                   select x;
            if (boxMisto.Items.Count > 0)
            {
                boxMisto.SelectedItem = ev.Misto1;
            }
        }

        private void GetKalibroval()
        {
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.Kontakt);
            var kal = from x in dc.Kontakt
                      orderby x.Spolecnost, x.Prijmeni, x.Jmeno
                      select x;
            cbKalibroval.ItemsSource = kal;
            if (cbKalibroval.Items.Count > 0)
            {
                // A record without calibration, or a calibration without contact, leaves the
                // contact box unselected.
                if (ev.Kalibrace1 != null && ev.Kalibrace1.Kontakt != null)
                {
                    // Filters the list's own query by Id so that the selected object is one the
                    // box holds.
                    var kontakt = from x in kal
                                  where x.Id == ev.Kalibrace1.Kontakt.Id
                                  select x;
                    // First throws if the calibration's contact is not in the list.
                    cbKalibroval.SelectedItem = kontakt.First();
                }
            }
        }

        private void GetKonecKalibrace()
        {
            dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, dc.Kalibrace);
            var kon = from x in dc.Kalibrace
                      where x.Id == ev.Kalibrace
                      select x;
            // Text is empty when ev has no calibration Id or no row matches it; otherwise it is
            // the first match's ToString. Count and First each run the query.
            boxKonecKal.Text = ev.Kalibrace != null && kon.Count() > 0 ? kon.First().ToString() : "";
        }

        private void Save()
        {
            ev.EvCislo = boxEvC.Text;
            ev.InvCislo = boxInvC.Text;
            ev.VyrCislo = boxVyrC.Text;
            ev.Vyrobce = boxVyrobce.Text;
            // Unparsable text such as "abc" stores 0 instead of stopping the save; parsing follows
            // the current culture.
            ev.Cena = Double.TryParse(boxCena.Text, out Double res) ? res : 0;
            ev.Prislusenstvi = boxPrisl.Text;
            ev.Nakup = boxPorizeni.SelectedDate;
            ev.Kategorie = boxKategorie.Text;
            // An unselected box stores a null association.
            ev.Meridlo1 = (Meridlo)boxMeridlo.SelectedItem;
            ev.Uzivatel1 = (Uzivatel)boxUzivatel.SelectedItem;
            ev.Misto1 = (Misto)boxMisto.SelectedItem;

            // A record without calibration gets a new one from the calibration fields.
            if (ev.Kalibrace1 == null)
                ev.Kalibrace1 = new Kalibrace();
            ev.Kalibrace1.KalibList = boxKalList.Text;
            // Empty or unparsable date text stores null.
            ev.Kalibrace1.Datum = DateTime.TryParse(boxDatKal.Text, out DateTime dt) ? dt : (DateTime?)null;
            // Stav is taken from pbStav.Value, not from the boxStav text.
            ev.Kalibrace1.Stav = pbStav.Value;
            ev.Kalibrace1.Kontakt = (Kontakt)cbKalibroval.SelectedItem;

            // A new record is inserted once, and its new calibration with it.
            if (ev.Id == 0)
                dc.Evidence.InsertOnSubmit(ev);
            // One submit writes the record, its calibration and every other change pending in the
            // shared context. On a window shown with ShowDialog, setting DialogResult to true also
            // closes it, and OnClosed and the caller read it as saved.
            dc.SubmitChanges();
            DialogResult = true;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Zavrit(sender);
        }

        private void Zavrit(object sender)
        {
            // Only Button senders are handled, and the button's Name picks the action; any other
            // name does nothing.
            if (sender.GetType() == typeof(Button))
            {
                switch (((Button)sender).Name)
                {
                    case "btnSave":
                        if (MessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                             MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // Nothing happens on No, so the card stays open with its edits.
                            Save();
                            Close();
                        }
                        break;
                    case "btnCancel":
                        if (MessageBox.Show("Opustit formulář bez uložení změn?", "Upozornění",
                            MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            // DialogResult stays unset here, so OnClosed reloads the stored
                            // record.
                            Close();
                        }
                        break;
                    default: break;
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Zavrit(sender);
        }

        /// <summary>
        /// A card closed without Save, by Zrušit or by the window's close button, reads its stored
        /// record and calibration back from the database, so the edits that the bindings made
        /// there are not written by a later submit of the shared context.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (DialogResult != true && ev.Id != 0)
            {
                dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, ev);
                if (ev.Kalibrace1 != null)
                    dc.Refresh(System.Data.Linq.RefreshMode.OverwriteCurrentValues, ev.Kalibrace1);
            }
            base.OnClosed(e);
        }

        private void btnPridatMeridlo_Click(object sender, RoutedEventArgs e)
        {
            // The child window works on the shared context. Whatever its result, GetForm then
            // reloads every list and selects from ev again; the other add and edit handlers follow
            // the same pattern.
            OknoMeridlo win = new OknoMeridlo(null, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnPridatUzivatele_Click(object sender, RoutedEventArgs e)
        {
            OknoUzivatel win = new OknoUzivatel(null, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnPridatMisto_Click(object sender, RoutedEventArgs e)
        {
            OknoMisto win = new OknoMisto(null, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnPridatKalibroval_Click(object sender, RoutedEventArgs e)
        {
            OknoKontakt win = new OknoKontakt(null, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnKalibrovat_Click(object sender, RoutedEventArgs e)
        {
            // Passes ev's calibration, which is null on a record without one, together with ev
            // itself.
            OknoKalibrace win = new OknoKalibrace(ev.Kalibrace1, dc, ev);
            win.ShowDialog();
            GetForm();
        }

        private void btnUpravitMeridlo_Click(object sender, RoutedEventArgs e)
        {
            // Passes the current selection, which is null when nothing is selected.
            OknoMeridlo win = new OknoMeridlo((Meridlo)boxMeridlo.SelectedItem, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnUpravitUzivatele_Click(object sender, RoutedEventArgs e)
        {
            OknoUzivatel win = new OknoUzivatel((Uzivatel)boxUzivatel.SelectedItem, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnUpravitMisto_Click(object sender, RoutedEventArgs e)
        {
            OknoMisto win = new OknoMisto((Misto)boxMisto.SelectedItem, dc);
            win.ShowDialog();
            GetForm();
        }

        private void btnUpravitKalibroval_Click(object sender, RoutedEventArgs e)
        {
            OknoKontakt win = new OknoKontakt((Kontakt)cbKalibroval.SelectedItem, dc);
            win.ShowDialog();
            GetForm();
        }

        private void boxKalibrace_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void boxStav_LostFocus(object sender, RoutedEventArgs e)
        {
            // Removes a single trailing percent sign, so "75%" becomes "75" and "50%%" becomes
            // "50%". The empty check is needed because indexing Length - 1 of empty text would
            // throw.
            boxStav.Text = (boxStav.Text != "") && (boxStav.Text[boxStav.Text.Length - 1] == '%')
                ? boxStav.Text.Remove(boxStav.Text.Length - 1, 1)
                : boxStav.Text;
        }
    }
}
