using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace MetrologSW
{
    /// <summary>
    /// Stránkování záznamů pro EvidenceGrid hlavního okna.
    /// </summary>
    public class Pager
    {
        private List<object> zaznamy;

        public int PageSize { get; set; }

        /// <summary>
        /// Číslo aktuální stránky, počítané od 1.
        /// </summary>
        public int CurrentIndex { get; private set; }

        /// <summary>
        /// Setter přijme celý dotaz a načte jeho záznamy, getter vrací záznamy aktuální stránky
        /// (null, dokud není zdroj nastaven). Nový zdroj začíná na první stránce.
        /// </summary>
        public IEnumerable DataSource
        {
            get
            {
                if (zaznamy == null)
                    return null;
                return zaznamy.Skip((CurrentIndex - 1) * PageSize).Take(PageSize).ToList();
            }
            set
            {
                zaznamy = value.Cast<object>().ToList();
                CurrentIndex = 1;
            }
        }

        public int PageCount
        {
            get
            {
                int pocet = zaznamy == null ? 0 : zaznamy.Count;
                return Math.Max(1, (pocet + PageSize - 1) / PageSize);
            }
        }

        public void MoveNext()
        {
            if (CurrentIndex < PageCount)
                CurrentIndex++;
        }

        public void MovePrevious()
        {
            if (CurrentIndex > 1)
                CurrentIndex--;
        }
    }
}
