#pragma warning disable 1591

namespace MetrologSW {
    
    
    /// <summary>
    /// OknoMeridlo
    /// </summary>
    public partial class OknoMeridlo : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 25 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtMeridlo;
        
        #line default
        #line hidden

        
        #line 27 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.ComboBox cbMeridlo;
        
        #line default
        #line hidden

        
        #line 29 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtNazev;
        
        #line default
        #line hidden

        
        #line 30 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxNazev;
        
        #line default
        #line hidden

        
        #line 32 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtObor;
        
        #line default
        #line hidden

        
        #line 33 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxObor;
        
        #line default
        #line hidden

        
        #line 35 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtJednotky;
        
        #line default
        #line hidden

        
        #line 36 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxJednotky;
        
        #line default
        #line hidden

        
        #line 39 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtRozlisitelnost;
        
        #line default
        #line hidden

        
        #line 40 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxRozlisitelnost;
        
        #line default
        #line hidden

        
        #line 42 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtRozsahMin;
        
        #line default
        #line hidden

        
        #line 43 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxRozsahMin;
        
        #line default
        #line hidden

        
        #line 45 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtRozsahMax;
        
        #line default
        #line hidden

        
        #line 46 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxRozsahMax;
        
        #line default
        #line hidden

        
        #line 48 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBlock txtPerioda;
        
        #line default
        #line hidden

        
        #line 49 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.TextBox boxPerioda;
        
        #line default
        #line hidden

        
        #line 52 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.Button btnOk;
        
        #line default
        #line hidden

        
        #line 53 "..\..\OknoMeridlo.xaml"
        internal System.Windows.Controls.Button btnCancel;
        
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
            System.Uri resourceLocater = new System.Uri("/MetrologSW;component/oknomeridlo.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\OknoMeridlo.xaml"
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
            this.txtMeridlo = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.cbMeridlo = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.txtNazev = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.boxNazev = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.txtObor = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.boxObor = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.txtJednotky = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.boxJednotky = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.txtRozlisitelnost = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 10:
            this.boxRozlisitelnost = ((System.Windows.Controls.TextBox)(target));
            return;
            case 11:
            this.txtRozsahMin = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 12:
            this.boxRozsahMin = ((System.Windows.Controls.TextBox)(target));
            return;
            case 13:
            this.txtRozsahMax = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 14:
            this.boxRozsahMax = ((System.Windows.Controls.TextBox)(target));
            return;
            case 15:
            this.txtPerioda = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 16:
            this.boxPerioda = ((System.Windows.Controls.TextBox)(target));
            return;
            case 17:
            this.btnOk = ((System.Windows.Controls.Button)(target));
            
            #line 52 "..\..\OknoMeridlo.xaml"
            this.btnOk.Click += new System.Windows.RoutedEventHandler(this.btnOk_Click);
            
            #line default
            #line hidden
            return;
            case 18:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 53 "..\..\OknoMeridlo.xaml"
            this.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
