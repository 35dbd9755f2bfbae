/*
 * Checks that Pager splits a source into pages, stops at the first and last page, starts over on
 * page 1 when a new source is set, and gives an empty source one page. Strana copies the current
 * page into a list so it can be counted and compared.
 */
using System.Collections.Generic;
using System.Linq;
using MetrologSW;
using Xunit;

namespace MetrologSW.Tests
{
    public class PagerTests
    {
        private static List<object> Strana(Pager pager)
        {
            return pager.DataSource.Cast<object>().ToList();
        }

        [Fact]
        public void StrankujeDotazAZastaviSeNaKrajich()
        {
            var pager = new Pager { PageSize = 10 };
            Assert.Null(pager.DataSource);

            // 23 records at 10 per page give (23 + 9) / 10 = 3 pages, and the last page holds 21
            // to 23.
            pager.DataSource = Enumerable.Range(1, 23).Select(i => new { Cislo = i }).AsQueryable();
            Assert.Equal(3, pager.PageCount);
            Assert.Equal(1, pager.CurrentIndex);
            Assert.Equal(10, Strana(pager).Count);

            // On page 1, MovePrevious leaves the index unchanged.
            pager.MovePrevious();
            Assert.Equal(1, pager.CurrentIndex);

            // The third MoveNext would pass the last page, so the index stays at 3.
            pager.MoveNext();
            pager.MoveNext();
            pager.MoveNext();
            Assert.Equal(3, pager.CurrentIndex);
            // Anonymous-type instances compare by value, so newly built objects can match the page
            // contents.
            Assert.Equal(new object[] { new { Cislo = 21 }, new { Cislo = 22 }, new { Cislo = 23 } }, Strana(pager));

            pager.DataSource = Enumerable.Range(1, 5);
            Assert.Equal(1, pager.CurrentIndex);
            Assert.Equal(1, pager.PageCount);
        }

        [Fact]
        public void PrazdnyZdrojMaJednuStranku()
        {
            var pager = new Pager { PageSize = 10 };
            // Zero records give (0 + 9) / 10 = 0 pages, which Math.Max raises to 1, so MoveNext
            // has nowhere to go.
            pager.DataSource = new int[0];
            pager.MoveNext();
            Assert.Equal(1, pager.CurrentIndex);
            Assert.Equal(1, pager.PageCount);
            Assert.Empty(Strana(pager));
        }
    }
}
