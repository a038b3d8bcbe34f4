#pragma warning disable 1591

namespace VelnoVia {
    
    
    /// <summary>
    /// SylaTiaConnectSysCoreResources
    /// </summary>
    public class SylaTiaConnectSysCoreResources : global::System.Windows.ResourceDictionary, global::System.Windows.Markup.IComponentConnector {
        
        public const uint IDB_MODEL_MODEL_AXIS_SIDE_MIRROR = 30201;
        
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE = 30202;
        
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE_MIRRORED = 30203;
        
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC = 30204;
        
        public const uint IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC_MIRRORED = 30205;
        
        private bool _contentLoaded;
        
        public SylaTiaConnectSysCoreResources() {
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            global::System.Uri resourceLocater = new System.Uri("/VelnoVia;component/sylatiaconnectsyscoreresources.xaml"
                        , System.UriKind.Relative);
            
            global::System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void global::System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
