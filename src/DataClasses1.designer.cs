namespace MetrologSW
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class Meridlo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Obor;
		
		private string _Nazev;
		
		private System.Nullable<double> _RozsahMin;
		
		private System.Nullable<double> _RozsahMax;
		
		private System.Nullable<double> _Rozlisitelnost;
		
		private string _Jednotky;
		
		private System.Nullable<double> _KalPerioda;
		
		private EntitySet<Evidence> _Evidence;



		public override string ToString()
        {
			return string.Format("{1} ({2} - {3}; {4}){5}", this.Obor, this.Nazev, this.RozsahMin, this.RozsahMax, this.Rozlisitelnost, this.Jednotky);
        }

		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != typeof(Meridlo))
				return false;

			Meridlo d = obj as Meridlo;
			if (this.Obor == d.Obor && this.Nazev == d.Nazev && this.RozsahMin == d.RozsahMin && this.RozsahMax == d.RozsahMax && this.Rozlisitelnost == d.Rozlisitelnost && this.Jednotky == d.Jednotky && this.KalPerioda == d.KalPerioda)
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

    public Meridlo()
	{
		this._Evidence = new EntitySet<Evidence>(new Action<Evidence>(this.attach_Evidence), new Action<Evidence>(this.detach_Evidence));
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int Id
	{
		get
		{
			return this._Id;
		}
		set
		{
			if ((this._Id != value))
			{
				this.SendPropertyChanging();
				this._Id = value;
				this.SendPropertyChanged("Id");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obor", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
	public string Obor
	{
		get
		{
			return this._Obor;
		}
		set
		{
			if ((this._Obor != value))
			{
				this.SendPropertyChanging();
				this._Obor = value;
				this.SendPropertyChanged("Obor");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nazev", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
	public string Nazev
	{
		get
		{
			return this._Nazev;
		}
		set
		{
			if ((this._Nazev != value))
			{
				this.SendPropertyChanging();
				this._Nazev = value;
				this.SendPropertyChanged("Nazev");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RozsahMin", DbType="Float")]
	public System.Nullable<double> RozsahMin
	{
		get
		{
			return this._RozsahMin;
		}
		set
		{
			if ((this._RozsahMin != value))
			{
				this.SendPropertyChanging();
				this._RozsahMin = value;
				this.SendPropertyChanged("RozsahMin");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RozsahMax", DbType="Float")]
	public System.Nullable<double> RozsahMax
	{
		get
		{
			return this._RozsahMax;
		}
		set
		{
			if ((this._RozsahMax != value))
			{
				this.SendPropertyChanging();
				this._RozsahMax = value;
				this.SendPropertyChanged("RozsahMax");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rozlisitelnost", DbType="Float")]
	public System.Nullable<double> Rozlisitelnost
	{
		get
		{
			return this._Rozlisitelnost;
		}
		set
		{
			if ((this._Rozlisitelnost != value))
			{
				this.SendPropertyChanging();
				this._Rozlisitelnost = value;
				this.SendPropertyChanged("Rozlisitelnost");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jednotky", DbType="NVarChar(50)")]
	public string Jednotky
	{
		get
		{
			return this._Jednotky;
		}
		set
		{
			if ((this._Jednotky != value))
			{
				this.SendPropertyChanging();
				this._Jednotky = value;
				this.SendPropertyChanged("Jednotky");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KalPerioda", DbType="Float")]
	public System.Nullable<double> KalPerioda
	{
		get
		{
			return this._KalPerioda;
		}
		set
		{
			if ((this._KalPerioda != value))
			{
				this.SendPropertyChanging();
				this._KalPerioda = value;
				this.SendPropertyChanged("KalPerioda");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Meridlo_Evidence", Storage="_Evidence", ThisKey="Id", OtherKey="Meridlo")]
	public EntitySet<Evidence> Evidence
	{
		get
		{
			return this._Evidence;
		}
		set
		{
			this._Evidence.Assign(value);
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	private void attach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Meridlo1 = this;
	}
	
	private void detach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Meridlo1 = null;
	}
}

	public partial class Misto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Stredisko;
		
		private string _Umísteni;
		
		private EntitySet<Evidence> _Evidence;

		public override string ToString()
        {
			if (!string.IsNullOrEmpty(this.Umísteni))
				return String.Format("{0} ({1})", this.Umísteni, this.Stredisko);
			else
				return this.Stredisko;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != typeof(Misto))
				return false;

			Misto d = obj as Misto;
			if (this.Stredisko == d.Stredisko && this.Umísteni == d.Umísteni)
				return true;
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

    public Misto()
	{
		this._Evidence = new EntitySet<Evidence>(new Action<Evidence>(this.attach_Evidence), new Action<Evidence>(this.detach_Evidence));
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int Id
	{
		get
		{
			return this._Id;
		}
		set
		{
			if ((this._Id != value))
			{
				this.SendPropertyChanging();
				this._Id = value;
				this.SendPropertyChanged("Id");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stredisko", DbType="NVarChar(50)")]
	public string Stredisko
	{
		get
		{
			return this._Stredisko;
		}
		set
		{
			if ((this._Stredisko != value))
			{
				this.SendPropertyChanging();
				this._Stredisko = value;
				this.SendPropertyChanged("Stredisko");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Umísteni", DbType="NVarChar(50)")]
	public string Umísteni
	{
		get
		{
			return this._Umísteni;
		}
		set
		{
			if ((this._Umísteni != value))
			{
				this.SendPropertyChanging();
				this._Umísteni = value;
				this.SendPropertyChanged("Umísteni");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Misto_Evidence", Storage="_Evidence", ThisKey="Id", OtherKey="Misto")]
	public EntitySet<Evidence> Evidence
	{
		get
		{
			return this._Evidence;
		}
		set
		{
			this._Evidence.Assign(value);
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	private void attach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Misto1 = this;
	}
	
	private void detach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Misto1 = null;
	}
}

	public partial class Uzivatel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Prijmeni;
		
		private string _Jmeno;
		
		private string _OsCislo;
		
		private EntitySet<Evidence> _Evidence;



    public override string ToString()
    {
		if (this.Prijmeni != "" && !string.IsNullOrEmpty(this.Jmeno))
			return string.Format("{0}, {1}", this.Prijmeni, this.Jmeno);
		else if (this.Prijmeni != "")
			return this.Prijmeni;
		else
			return "";
    }

    public Uzivatel()
	{
		this._Evidence = new EntitySet<Evidence>(new Action<Evidence>(this.attach_Evidence), new Action<Evidence>(this.detach_Evidence));
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int Id
	{
		get
		{
			return this._Id;
		}
		set
		{
			if ((this._Id != value))
			{
				this.SendPropertyChanging();
				this._Id = value;
				this.SendPropertyChanged("Id");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prijmeni", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
	public string Prijmeni
	{
		get
		{
			return this._Prijmeni;
		}
		set
		{
			if ((this._Prijmeni != value))
			{
				this.SendPropertyChanging();
				this._Prijmeni = value;
				this.SendPropertyChanged("Prijmeni");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jmeno", DbType="NVarChar(50)")]
	public string Jmeno
	{
		get
		{
			return this._Jmeno;
		}
		set
		{
			if ((this._Jmeno != value))
			{
				this.SendPropertyChanging();
				this._Jmeno = value;
				this.SendPropertyChanged("Jmeno");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OsCislo", DbType="NChar(10)")]
	public string OsCislo
	{
		get
		{
			return this._OsCislo;
		}
		set
		{
			if ((this._OsCislo != value))
			{
				this.SendPropertyChanging();
				this._OsCislo = value;
				this.SendPropertyChanged("OsCislo");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Uzivatel_Evidence", Storage="_Evidence", ThisKey="Id", OtherKey="Uzivatel")]
	public EntitySet<Evidence> Evidence
	{
		get
		{
			return this._Evidence;
		}
		set
		{
			this._Evidence.Assign(value);
		}
	}

	public event PropertyChangingEventHandler PropertyChanging;

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	
	protected virtual void SendPropertyChanged(String propertyName)
	{
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	private void attach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Uzivatel1 = this;
	}
	
	private void detach_Evidence(Evidence entity)
	{
		this.SendPropertyChanging();
		entity.Uzivatel1 = null;
	}
}
	
	public partial class Evidence : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _EvCislo;
		
		private string _InvCislo;
		
		private string _VyrCislo;
		
		private string _Vyrobce;
		
		private string _Prislusenstvi;
		
		private System.Nullable<double> _Cena;
		
		private System.Nullable<System.DateTime> _Nakup;
		
		private string _Kategorie;
		
		private System.Nullable<int> _Meridlo;
		
		private System.Nullable<int> _Misto;
		
		private System.Nullable<int> _Uzivatel;
		
		private System.Nullable<int> _Kalibrace;
		
		private EntityRef<Meridlo> _Meridlo1;
		
		private EntityRef<Misto> _Misto1;
		
		private EntityRef<Uzivatel> _Uzivatel1;
		
		private EntityRef<Kalibrace> _Kalibrace1;
		
		public Evidence()
		{
			this._Meridlo1 = default(EntityRef<Meridlo>);
			this._Misto1 = default(EntityRef<Misto>);
			this._Uzivatel1 = default(EntityRef<Uzivatel>);
			this._Kalibrace1 = default(EntityRef<Kalibrace>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvCislo", DbType="NVarChar(50)")]
		public string EvCislo
		{
			get
			{
				return this._EvCislo;
			}
			set
			{
				if ((this._EvCislo != value))
				{
					this.SendPropertyChanging();
					this._EvCislo = value;
					this.SendPropertyChanged("EvCislo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvCislo", DbType="NVarChar(50)")]
		public string InvCislo
		{
			get
			{
				return this._InvCislo;
			}
			set
			{
				if ((this._InvCislo != value))
				{
					this.SendPropertyChanging();
					this._InvCislo = value;
					this.SendPropertyChanged("InvCislo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VyrCislo", DbType="NVarChar(50)")]
		public string VyrCislo
		{
			get
			{
				return this._VyrCislo;
			}
			set
			{
				if ((this._VyrCislo != value))
				{
					this.SendPropertyChanging();
					this._VyrCislo = value;
					this.SendPropertyChanged("VyrCislo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vyrobce", DbType="NVarChar(50)")]
		public string Vyrobce
		{
			get
			{
				return this._Vyrobce;
			}
			set
			{
				if ((this._Vyrobce != value))
				{
					this.SendPropertyChanging();
					this._Vyrobce = value;
					this.SendPropertyChanged("Vyrobce");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prislusenstvi", DbType="NVarChar(100)")]
		public string Prislusenstvi
		{
			get
			{
				return this._Prislusenstvi;
			}
			set
			{
				if ((this._Prislusenstvi != value))
				{
					this.SendPropertyChanging();
					this._Prislusenstvi = value;
					this.SendPropertyChanged("Prislusenstvi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cena", DbType="Float")]
		public System.Nullable<double> Cena
		{
			get
			{
				return this._Cena;
			}
			set
			{
				if ((this._Cena != value))
				{
					this.SendPropertyChanging();
					this._Cena = value;
					this.SendPropertyChanged("Cena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nakup", DbType="Date")]
		public System.Nullable<System.DateTime> Nakup
		{
			get
			{
				return this._Nakup;
			}
			set
			{
				if ((this._Nakup != value))
				{
					this.SendPropertyChanging();
					this._Nakup = value;
					this.SendPropertyChanged("Nakup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kategorie", DbType="NVarChar(50)")]
		public string Kategorie
		{
			get
			{
				return this._Kategorie;
			}
			set
			{
				if ((this._Kategorie != value))
				{
					this.SendPropertyChanging();
					this._Kategorie = value;
					this.SendPropertyChanged("Kategorie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meridlo", DbType="Int")]
		public System.Nullable<int> Meridlo
		{
			get
			{
				return this._Meridlo;
			}
			set
			{
				if ((this._Meridlo != value))
				{
					if (this._Meridlo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Meridlo = value;
					this.SendPropertyChanged("Meridlo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Misto", DbType="Int")]
		public System.Nullable<int> Misto
		{
			get
			{
				return this._Misto;
			}
			set
			{
				if ((this._Misto != value))
				{
					if (this._Misto1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Misto = value;
					this.SendPropertyChanged("Misto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uzivatel", DbType="Int")]
		public System.Nullable<int> Uzivatel
		{
			get
			{
				return this._Uzivatel;
			}
			set
			{
				if ((this._Uzivatel != value))
				{
					if (this._Uzivatel1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Uzivatel = value;
					this.SendPropertyChanged("Uzivatel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kalibrace", DbType="Int")]
		public System.Nullable<int> Kalibrace
		{
			get
			{
				return this._Kalibrace;
			}
			set
			{
				if ((this._Kalibrace != value))
				{
					if (this._Kalibrace1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Kalibrace = value;
					this.SendPropertyChanged("Kalibrace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Meridlo_Evidence", Storage="_Meridlo1", ThisKey="Meridlo", OtherKey="Id", IsForeignKey=true)]
		public Meridlo Meridlo1
		{
			get
			{
				return this._Meridlo1.Entity;
			}
			set
			{
				Meridlo previousValue = this._Meridlo1.Entity;
				if (((previousValue != value) 
							|| (this._Meridlo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Meridlo1.Entity = null;
						previousValue.Evidence.Remove(this);
					}
					this._Meridlo1.Entity = value;
					if ((value != null))
					{
						value.Evidence.Add(this);
						this._Meridlo = value.Id;
					}
					else
					{
						this._Meridlo = default(Nullable<int>);
					}
					this.SendPropertyChanged("Meridlo1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Misto_Evidence", Storage="_Misto1", ThisKey="Misto", OtherKey="Id", IsForeignKey=true)]
		public Misto Misto1
		{
			get
			{
				return this._Misto1.Entity;
			}
			set
			{
				Misto previousValue = this._Misto1.Entity;
				if (((previousValue != value) 
							|| (this._Misto1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Misto1.Entity = null;
						previousValue.Evidence.Remove(this);
					}
					this._Misto1.Entity = value;
					if ((value != null))
					{
						value.Evidence.Add(this);
						this._Misto = value.Id;
					}
					else
					{
						this._Misto = default(Nullable<int>);
					}
					this.SendPropertyChanged("Misto1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Uzivatel_Evidence", Storage="_Uzivatel1", ThisKey="Uzivatel", OtherKey="Id", IsForeignKey=true)]
		public Uzivatel Uzivatel1
		{
			get
			{
				return this._Uzivatel1.Entity;
			}
			set
			{
				Uzivatel previousValue = this._Uzivatel1.Entity;
				if (((previousValue != value) 
							|| (this._Uzivatel1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Uzivatel1.Entity = null;
						previousValue.Evidence.Remove(this);
					}
					this._Uzivatel1.Entity = value;
					if ((value != null))
					{
						value.Evidence.Add(this);
						this._Uzivatel = value.Id;
					}
					else
					{
						this._Uzivatel = default(Nullable<int>);
					}
					this.SendPropertyChanged("Uzivatel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kalibrace_Evidence", Storage="_Kalibrace1", ThisKey="Kalibrace", OtherKey="Id", IsForeignKey=true)]
		public Kalibrace Kalibrace1
		{
			get
			{
				return this._Kalibrace1.Entity;
			}
			set
			{
				Kalibrace previousValue = this._Kalibrace1.Entity;
				if (((previousValue != value) 
							|| (this._Kalibrace1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Kalibrace1.Entity = null;
						previousValue.Evidence.Remove(this);
					}
					this._Kalibrace1.Entity = value;
					if ((value != null))
					{
						value.Evidence.Add(this);
						this._Kalibrace = value.Id;
					}
					else
					{
						this._Kalibrace = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kalibrace1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public partial class Kalibrace : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _KalibList;
		
		private System.Nullable<System.DateTime> _Datum;
		
		private System.Nullable<double> _Stav;
		
		private System.Nullable<int> _Kalibroval;
		
		private EntitySet<Evidence> _Evidence;
		
		private EntityRef<Kontakt> _Kontakt;
		
		public override string ToString()
		{
			Evidence ev = this.Evidence.FirstOrDefault();
			if (this.Datum == null || ev == null || ev.Meridlo1 == null || ev.Meridlo1.KalPerioda == null)
				return "";
			return this.Datum.Value.AddMonths((int)(ev.Meridlo1.KalPerioda.Value * 12)).ToShortDateString();
		}
		
		public Kalibrace()
		{
			this._Evidence = new EntitySet<Evidence>(new Action<Evidence>(this.attach_Evidence), new Action<Evidence>(this.detach_Evidence));
			this._Kontakt = default(EntityRef<Kontakt>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KalibList", DbType="NVarChar(50)")]
		public string KalibList
		{
			get
			{
				return this._KalibList;
			}
			set
			{
				if ((this._KalibList != value))
				{
					this.SendPropertyChanging();
					this._KalibList = value;
					this.SendPropertyChanged("KalibList");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Datum", DbType="Date")]
		public System.Nullable<System.DateTime> Datum
		{
			get
			{
				return this._Datum;
			}
			set
			{
				if ((this._Datum != value))
				{
					this.SendPropertyChanging();
					this._Datum = value;
					this.SendPropertyChanged("Datum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stav", DbType="Float")]
		public System.Nullable<double> Stav
		{
			get
			{
				return this._Stav;
			}
			set
			{
				if ((this._Stav != value))
				{
					this.SendPropertyChanging();
					this._Stav = value;
					this.SendPropertyChanged("Stav");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kalibroval", DbType="Int")]
		public System.Nullable<int> Kalibroval
		{
			get
			{
				return this._Kalibroval;
			}
			set
			{
				if ((this._Kalibroval != value))
				{
					if (this._Kontakt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Kalibroval = value;
					this.SendPropertyChanged("Kalibroval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kalibrace_Evidence", Storage="_Evidence", ThisKey="Id", OtherKey="Kalibrace")]
		public EntitySet<Evidence> Evidence
		{
			get
			{
				return this._Evidence;
			}
			set
			{
				this._Evidence.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontakt_Kalibrace", Storage="_Kontakt", ThisKey="Kalibroval", OtherKey="Id", IsForeignKey=true)]
		public Kontakt Kontakt
		{
			get
			{
				return this._Kontakt.Entity;
			}
			set
			{
				Kontakt previousValue = this._Kontakt.Entity;
				if (((previousValue != value) 
							|| (this._Kontakt.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Kontakt.Entity = null;
						previousValue.Kalibrace.Remove(this);
					}
					this._Kontakt.Entity = value;
					if ((value != null))
					{
						value.Kalibrace.Add(this);
						this._Kalibroval = value.Id;
					}
					else
					{
						this._Kalibroval = default(Nullable<int>);
					}
					this.SendPropertyChanged("Kontakt");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Evidence(Evidence entity)
		{
			this.SendPropertyChanging();
			entity.Kalibrace1 = this;
		}
		
		private void detach_Evidence(Evidence entity)
		{
			this.SendPropertyChanging();
			entity.Kalibrace1 = null;
		}
	}
	
	public partial class Kontakt : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Spolecnost;
		
		private string _Prijmeni;
		
		private string _Jmeno;
		
		private string _Email1;
		
		private string _Email2;
		
		private string _Telefon;
		
		private string _Telefon2;
		
		private string _Web;
		
		private EntitySet<Kalibrace> _Kalibrace;
		
		public override string ToString()
		{
			string osoba = string.Format("{0} {1}", this.Prijmeni, this.Jmeno).Trim();
			if (osoba != "")
				return string.Format("{0} ({1})", this.Spolecnost, osoba);
			else
				return this.Spolecnost;
		}
		
		public Kontakt()
		{
			this._Kalibrace = new EntitySet<Kalibrace>(new Action<Kalibrace>(this.attach_Kalibrace), new Action<Kalibrace>(this.detach_Kalibrace));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spolecnost", DbType="NVarChar(50)")]
		public string Spolecnost
		{
			get
			{
				return this._Spolecnost;
			}
			set
			{
				if ((this._Spolecnost != value))
				{
					this.SendPropertyChanging();
					this._Spolecnost = value;
					this.SendPropertyChanged("Spolecnost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prijmeni", DbType="NVarChar(50)")]
		public string Prijmeni
		{
			get
			{
				return this._Prijmeni;
			}
			set
			{
				if ((this._Prijmeni != value))
				{
					this.SendPropertyChanging();
					this._Prijmeni = value;
					this.SendPropertyChanged("Prijmeni");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jmeno", DbType="NVarChar(50)")]
		public string Jmeno
		{
			get
			{
				return this._Jmeno;
			}
			set
			{
				if ((this._Jmeno != value))
				{
					this.SendPropertyChanging();
					this._Jmeno = value;
					this.SendPropertyChanged("Jmeno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email1", DbType="NVarChar(100)")]
		public string Email1
		{
			get
			{
				return this._Email1;
			}
			set
			{
				if ((this._Email1 != value))
				{
					this.SendPropertyChanging();
					this._Email1 = value;
					this.SendPropertyChanged("Email1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email2", DbType="NVarChar(100)")]
		public string Email2
		{
			get
			{
				return this._Email2;
			}
			set
			{
				if ((this._Email2 != value))
				{
					this.SendPropertyChanging();
					this._Email2 = value;
					this.SendPropertyChanged("Email2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon", DbType="NVarChar(50)")]
		public string Telefon
		{
			get
			{
				return this._Telefon;
			}
			set
			{
				if ((this._Telefon != value))
				{
					this.SendPropertyChanging();
					this._Telefon = value;
					this.SendPropertyChanged("Telefon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefon2", DbType="NVarChar(50)")]
		public string Telefon2
		{
			get
			{
				return this._Telefon2;
			}
			set
			{
				if ((this._Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._Telefon2 = value;
					this.SendPropertyChanged("Telefon2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Web", DbType="NVarChar(100)")]
		public string Web
		{
			get
			{
				return this._Web;
			}
			set
			{
				if ((this._Web != value))
				{
					this.SendPropertyChanging();
					this._Web = value;
					this.SendPropertyChanged("Web");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Kontakt_Kalibrace", Storage="_Kalibrace", ThisKey="Id", OtherKey="Kalibroval")]
		public EntitySet<Kalibrace> Kalibrace
		{
			get
			{
				return this._Kalibrace;
			}
			set
			{
				this._Kalibrace.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Kalibrace(Kalibrace entity)
		{
			this.SendPropertyChanging();
			entity.Kontakt = this;
		}
		
		private void detach_Kalibrace(Kalibrace entity)
		{
			this.SendPropertyChanging();
			entity.Kontakt = null;
		}
	}
}
#pragma warning restore 1591
