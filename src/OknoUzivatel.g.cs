#pragma warning disable 1591

namespace MetrologSW {
    
    
    /// <summary>
    /// OknoUzivatel
    /// </summary>
    public partial class OknoUzivatel : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 25 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBlock txtUzivatel;
        
        #line default
        #line hidden

        
        #line 27 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.ComboBox cbUzivatel;
        
        #line default
        #line hidden

        
        #line 29 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBlock txtOsC;
        
        #line default
        #line hidden

        
        #line 30 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBox boxOsC;
        
        #line default
        #line hidden

        
        #line 32 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBlock txtPrijmeni;
        
        #line default
        #line hidden

        
        #line 33 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBox boxPrijmeni;
        
        #line default
        #line hidden

        
        #line 36 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBlock txtJmeno;
        
        #line default
        #line hidden

        
        #line 37 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.TextBox boxJmeno;
        
        #line default
        #line hidden

        
        #line 39 "..\..\OknoUzivatel.xaml"
        internal System.Windows.Controls.Button btnOk;
        
        #line default
        #line hidden

        
        #line 40 "..\..\OknoUzivatel.xaml"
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
            System.Uri resourceLocater = new System.Uri("/MetrologSW;component/oknouzivatel.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\OknoUzivatel.xaml"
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
            this.txtUzivatel = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.cbUzivatel = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.txtOsC = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.boxOsC = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.txtPrijmeni = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.boxPrijmeni = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.txtJmeno = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 8:
            this.boxJmeno = ((System.Windows.Controls.TextBox)(target));
            return;
            case 9:
            this.btnOk = ((System.Windows.Controls.Button)(target));
            
            #line 39 "..\..\OknoUzivatel.xaml"
            this.btnOk.Click += new System.Windows.RoutedEventHandler(this.btnOk_Click);
            
            #line default
            #line hidden
            return;
            case 10:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 40 "..\..\OknoUzivatel.xaml"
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
