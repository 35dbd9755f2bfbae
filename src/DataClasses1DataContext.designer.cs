#pragma warning disable 1591

namespace MetrologSW
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="metrology_db")]
	public class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public DataClasses1DataContext() : 
				base(global::MetrologSW.Properties.Settings.Default.metrology_dbConnectionString, mappingSource)
		{
		}
		
		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Evidence> Evidence
		{
			get
			{
				return this.GetTable<Evidence>();
			}
		}
		
		public System.Data.Linq.Table<Kalibrace> Kalibrace
		{
			get
			{
				return this.GetTable<Kalibrace>();
			}
		}
		
		public System.Data.Linq.Table<Kontakt> Kontakt
		{
			get
			{
				return this.GetTable<Kontakt>();
			}
		}
		
		public System.Data.Linq.Table<Meridlo> Meridlo
		{
			get
			{
				return this.GetTable<Meridlo>();
			}
		}
		
		public System.Data.Linq.Table<Misto> Misto
		{
			get
			{
				return this.GetTable<Misto>();
			}
		}
		
		public System.Data.Linq.Table<Uzivatel> Uzivatel
		{
			get
			{
				return this.GetTable<Uzivatel>();
			}
		}
	}
}
#pragma warning restore 1591
