/*
 * Compares the SQL script that creates the database against the LINQ to SQL attribute mapping of
 * DataClasses1DataContext. It checks that both hold the same tables and the same column names. For
 * each column it also compares the leading type word, NOT NULL, IDENTITY and primary key, and for
 * each foreign key the REFERENCES clause.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MetrologSW;
using Xunit;

namespace MetrologSW.Tests
{
    public class SchemaTests
    {
        [Fact]
        public void SkriptDatabazeOdpovidaMapovaniSloupecPoSloupci()
        {
            // CreateDatabase reads the script from beside the program; the build copies it here too.
            string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "metrology_db.sql"));
            // Each CREATE TABLE body runs up to a line that begins with ");". The body is split on
            // commas, so a column definition must contain no comma. The map key is the first word
            // without brackets, and the value is the rest of the definition in upper case. A
            // repeated column name makes ToDictionary throw.
            var tabulky = Regex.Matches(sql, @"CREATE TABLE (\w+) \((.*?)\n\);", RegexOptions.Singleline).Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value.Split(',').Select(s => s.Trim())
                    .ToDictionary(s => s.Split(' ')[0].Trim('[', ']'), s => s.Substring(s.IndexOf(' ') + 1).ToUpperInvariant()));

            MetaModel model = new AttributeMappingSource().GetModel(typeof(DataClasses1DataContext));
            var namapovane = new List<string>();
            foreach (MetaTable tabulka in model.GetTables())
            {
                namapovane.Add(tabulka.TableName);
                // A mapped table that is missing from the script throws here, which fails the
                // test.
                Dictionary<string, string> sloupce = tabulky[tabulka.TableName];
                var clenove = tabulka.RowType.DataMembers;
                // Association members are left out because they are not columns.
                Assert.Equal(clenove.Where(c => c.IsPersistent && !c.IsAssociation).Select(c => c.MappedName).OrderBy(n => n),
                    sloupce.Keys.OrderBy(n => n));
                foreach (MetaDataMember sloupec in clenove.Where(c => c.IsPersistent && !c.IsAssociation))
                {
                    string dbType = sloupec.DbType.ToUpperInvariant();
                    string definice = sloupce[sloupec.MappedName];
                    // Only the first word of DbType is compared. For example, "Int NOT NULL" must
                    // match a definition that starts with "INT ".
                    Assert.StartsWith(dbType.Split(' ')[0] + " ", definice);
                    Assert.Equal(dbType.Contains("NOT NULL"), definice.Contains("NOT NULL"));
                    Assert.Equal(dbType.Contains("IDENTITY"), definice.Contains("IDENTITY"));
                    Assert.Equal(sloupec.IsPrimaryKey, definice.Contains("PRIMARY KEY"));
                }
                // Only the foreign-key side of an association is checked. Single requires a
                // one-column key, and its definition must end with "REFERENCES <other table>
                // (ID)".
                foreach (MetaAssociation vazba in clenove.Where(c => c.IsAssociation).Select(c => c.Association).Where(a => a.IsForeignKey))
                {
                    string definice = sloupce[vazba.ThisKey.Single().MappedName];
                    Assert.EndsWith("REFERENCES " + vazba.OtherType.Table.TableName + " (ID)", definice);
                }
            }
            // Tables that are in the script but not mapped fail here.
            Assert.Equal(tabulky.Keys.OrderBy(n => n), namapovane.OrderBy(n => n));
        }
    }
}
