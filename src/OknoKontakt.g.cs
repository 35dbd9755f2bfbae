#pragma warning disable 1591

namespace MetrologSW {
    
    
    /// <summary>
    /// OknoKontakt
    /// </summary>
    public partial class OknoKontakt : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 25 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.ComboBox cbSpolečnost;
        
        #line default
        #line hidden

        
        #line 27 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtSpolecnost;
        
        #line default
        #line hidden

        
        #line 28 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxSpolecnost;
        
        #line default
        #line hidden

        
        #line 30 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtPrijmeni;
        
        #line default
        #line hidden

        
        #line 31 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxPrijmeni;
        
        #line default
        #line hidden

        
        #line 33 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtJmeno;
        
        #line default
        #line hidden

        
        #line 34 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxJmeno;
        
        #line default
        #line hidden

        
        #line 36 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtEmail1;
        
        #line default
        #line hidden

        
        #line 37 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxEmail1;
        
        #line default
        #line hidden

        
        #line 39 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtEmail2;
        
        #line default
        #line hidden

        
        #line 40 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxEmail2;
        
        #line default
        #line hidden

        
        #line 42 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtTelefon1;
        
        #line default
        #line hidden

        
        #line 43 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxTelefon1;
        
        #line default
        #line hidden

        
        #line 45 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtTelefon2;
        
        #line default
        #line hidden

        
        #line 46 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxTelefon2;
        
        #line default
        #line hidden

        
        #line 48 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBlock txtWeb;
        
        #line default
        #line hidden

        
        #line 49 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.TextBox boxWeb;
        
        #line default
        #line hidden

        
        #line 51 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.Button bOk;
        
        #line default
        #line hidden

        
        #line 52 "..\..\OknoKontakt.xaml"
        internal System.Windows.Controls.Button bCancel;
        
        #line default
        #line hidden

        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/MetrologSW;component/oknokontakt.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\OknoKontakt.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.cbSpolečnost = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 2:
            this.txtSpolecnost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 3:
            this.boxSpolecnost = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.txtPrijmeni = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 5:
            this.boxPrijmeni = ((System.Windows.Controls.TextBox)(target));
            return;
            case 6:
            this.txtJmeno = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 7:
            this.boxJmeno = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.txtEmail1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 9:
            this.boxEmail1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.txtEmail2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 11:
            this.boxEmail2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.txtTelefon1 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 13:
            this.boxTelefon1 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 14:
            this.txtTelefon2 = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 15:
            this.boxTelefon2 = ((System.Windows.Controls.TextBox)(target));
            return;
            case 16:
            this.txtWeb = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 17:
            this.boxWeb = ((System.Windows.Controls.TextBox)(target));
            return;
            case 18:
            this.bOk = ((System.Windows.Controls.Button)(target));
            
            #line 51 "..\..\OknoKontakt.xaml"
            this.bOk.Click += new System.Windows.RoutedEventHandler(this.bOk_Click);
            
            #line default
            #line hidden
            return;
            case 19:
            this.bCancel = ((System.Windows.Controls.Button)(target));
            
            #line 52 "..\..\OknoKontakt.xaml"
            this.bCancel.Click += new System.Windows.RoutedEventHandler(this.bCancel_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
