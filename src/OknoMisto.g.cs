#pragma warning disable 1591

namespace MetrologSW {
    
    
    /// <summary>
    /// OknoMisto
    /// </summary>
    public partial class OknoMisto : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 25 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.TextBlock txtMisto;
        
        #line default
        #line hidden

        
        #line 27 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.ComboBox cbMisto;
        
        #line default
        #line hidden

        
        #line 34 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.TextBlock txtStredisko;
        
        #line default
        #line hidden

        
        #line 35 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.TextBox boxStredisko;
        
        #line default
        #line hidden

        
        #line 38 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.TextBlock txtUmisteni;
        
        #line default
        #line hidden

        
        #line 39 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.TextBox boxUmisteni;
        
        #line default
        #line hidden

        
        #line 42 "..\..\OknoMisto.xaml"
        internal System.Windows.Controls.Button btnOk;
        
        #line default
        #line hidden

        
        #line 43 "..\..\OknoMisto.xaml"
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
            System.Uri resourceLocater = new System.Uri("/MetrologSW;component/oknomisto.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\OknoMisto.xaml"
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
            this.txtMisto = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 2:
            this.cbMisto = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 3:
            this.txtStredisko = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            this.boxStredisko = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.txtUmisteni = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 6:
            this.boxUmisteni = ((System.Windows.Controls.TextBox)(target));
            return;
            case 7:
            this.btnOk = ((System.Windows.Controls.Button)(target));
            
            #line 42 "..\..\OknoMisto.xaml"
            this.btnOk.Click += new System.Windows.RoutedEventHandler(this.btnOk_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 43 "..\..\OknoMisto.xaml"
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
