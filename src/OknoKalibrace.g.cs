#pragma warning disable 1591

namespace MetrologSW {
    
    
    /// <summary>
    /// OknoKalibrace
    /// </summary>
    public partial class OknoKalibrace : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        #line 37 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.TextBox boxMeridlo;
        
        #line default
        #line hidden

        
        #line 40 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.Button bPridatMeridlo;
        
        #line default
        #line hidden

        
        #line 43 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.Button bUpravitMeridlo;
        
        #line default
        #line hidden

        
        #line 47 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.TextBox cbKalibroval;
        
        #line default
        #line hidden

        
        #line 50 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.Button bPridatKalibroval;
        
        #line default
        #line hidden

        
        #line 53 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.Button bUpravitKalibroval;
        
        #line default
        #line hidden

        
        #line 55 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.TextBox boxKalList;
        
        #line default
        #line hidden

        
        #line 57 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.DatePicker dtKalibroval;
        
        #line default
        #line hidden

        
        #line 59 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.TextBox boxStav;
        
        #line default
        #line hidden

        
        #line 61 "..\..\OknoKalibrace.xaml"
        internal System.Windows.Controls.Button bOk;
        
        #line default
        #line hidden

        
        #line 62 "..\..\OknoKalibrace.xaml"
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
            System.Uri resourceLocater = new System.Uri("/MetrologSW;component/oknokalibrace.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\OknoKalibrace.xaml"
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
            this.boxMeridlo = ((System.Windows.Controls.TextBox)(target));
            return;
            case 2:
            this.bPridatMeridlo = ((System.Windows.Controls.Button)(target));
            
            #line 40 "..\..\OknoKalibrace.xaml"
            this.bPridatMeridlo.Click += new System.Windows.RoutedEventHandler(this.bPridatMeridlo_Click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.bUpravitMeridlo = ((System.Windows.Controls.Button)(target));
            
            #line 43 "..\..\OknoKalibrace.xaml"
            this.bUpravitMeridlo.Click += new System.Windows.RoutedEventHandler(this.bUpravitMeridlo_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.cbKalibroval = ((System.Windows.Controls.TextBox)(target));
            return;
            case 5:
            this.bPridatKalibroval = ((System.Windows.Controls.Button)(target));
            
            #line 50 "..\..\OknoKalibrace.xaml"
            this.bPridatKalibroval.Click += new System.Windows.RoutedEventHandler(this.bPridatKalibroval_Click);
            
            #line default
            #line hidden
            return;
            case 6:
            this.bUpravitKalibroval = ((System.Windows.Controls.Button)(target));
            
            #line 53 "..\..\OknoKalibrace.xaml"
            this.bUpravitKalibroval.Click += new System.Windows.RoutedEventHandler(this.bUpravitKalibroval_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.boxKalList = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.dtKalibroval = ((System.Windows.Controls.DatePicker)(target));
            return;
            case 9:
            this.boxStav = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.bOk = ((System.Windows.Controls.Button)(target));
            
            #line 61 "..\..\OknoKalibrace.xaml"
            this.bOk.Click += new System.Windows.RoutedEventHandler(this.bOk_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.bCancel = ((System.Windows.Controls.Button)(target));
            
            #line 62 "..\..\OknoKalibrace.xaml"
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
