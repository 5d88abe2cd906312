/*
 * Declares handler delegates and the argument classes they pass for tab control and tab page
 * events. Each handler takes the sender plus one argument object. The navigate-button and
 * selection-change arguments carry no data. The mouse down and up arguments carry button, shift, x
 * and y values, which their constructors copy unchanged into public fields. No code here raises
 * events or keeps shared state.
 */
namespace AxXtremeSuiteControls {
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    /// <summary>
    ///Summary description for _DTabControlEvents_NavigateButtonClickEventHandler.
    ///</summary>
    public delegate void _DTabControlEvents_NavigateButtonClickEventHandler(object sender, _DTabControlEvents_NavigateButtonClickEvent e);
    
    /// <summary>
    /// _DTabControlEvents_SelectedChangedEventHandler delegate
    /// </summary>
    public delegate void _DTabControlEvents_SelectedChangedEventHandler(object sender, _DTabControlEvents_SelectedChangedEvent e);
    
    /// <summary>
    /// _DTabControlPageEvents_MouseDownEventHandler delegate
    /// </summary>
    public delegate void _DTabControlPageEvents_MouseDownEventHandler(object sender, _DTabControlPageEvents_MouseDownEvent e);
    
    /// <summary>
    /// _DTabControlPageEvents_MouseUpEventHandler delegate
    /// </summary>
    public delegate void _DTabControlPageEvents_MouseUpEventHandler(object sender, _DTabControlPageEvents_MouseUpEvent e);
    
    /// <summary>
    /// Has no members, so a handler learns only that the click happened and which sender raised it.
    /// </summary>
    public class _DTabControlEvents_NavigateButtonClickEvent {
    }
    
    public class _DTabControlEvents_SelectedChangedEvent {
    }
    
    public class _DTabControlPageEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// The fields are public and writable, and no range checks are made, so any handler can
        /// read or overwrite them later.
        /// </summary>
        public _DTabControlPageEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _DTabControlPageEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Takes the same four values in the same order as the mouse-down constructor.
        /// </summary>
        public _DTabControlPageEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
