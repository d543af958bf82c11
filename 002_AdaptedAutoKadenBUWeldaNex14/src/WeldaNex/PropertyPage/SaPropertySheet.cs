/*
 * Owns a list of property pages and is their notification target. Pages register once. The sheet
 * reports whether any page has unsaved or saved changes, and forwards bulk save and cancel to each
 * page in registration order. Status changes that pages report are routed to the overridable
 * OnPropertyPageStatusChange hook.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WeldaNex.PropertyPage {
    public partial class SaPropertySheet : Form, IPropertyPageOwner {
        private List<IPropertyPage> propertyPages = new List<IPropertyPage>();
        public List<IPropertyPage> PropertyPages
        {
            get
            {
                return propertyPages;
            }
        }
        public void RegisterPropertyPage( IPropertyPage ppg ) {
            // Duplicates are detected through Equals, so registering the same page twice keeps a
            // single entry.
            if ( ! propertyPages.Contains( ppg ) ) {
                propertyPages.Add( ppg );
            }
        }
        public bool HasUnsavedChangesInPropertyPages {
            get {
                // Stops at the first page with unsaved changes; an empty list gives false.
                foreach ( IPropertyPage ppg in propertyPages ) {
                    if ( ppg.HasUnsavedChange ) {
                        return true;
                    }
                }
                return false;
            }
        }
        public bool HasSavedChangesInPropertyPages {
            get {
                foreach ( IPropertyPage ppg in propertyPages ) {
                    if ( ppg.HasSavedChange ) {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Called by the pages' flag setters, possibly several times during one save.
        /// </summary>
        public void NotifyPropertyPageStatusChanged( IPropertyPage ppg ) {
            OnPropertyPageStatusChange(ppg);
        }
        public void SaveChangesInPropertyPages( ) {
            // Each page saves independently. A page whose SaveData fails keeps its unsaved flag
            // while the remaining pages still save, and status notifications can arrive mid-loop.
            foreach ( IPropertyPage ppg in propertyPages ) {
                ppg.SaveChanges( );
            }
        }
        public void CancelChangesInPropertyPages( ) {
            foreach ( IPropertyPage ppg in propertyPages ) {
                ppg.CancelChanges( );
            }
        }
        /// <summary>
        /// The default does nothing; subclasses override it to react whenever a page's flags
        /// change.
        /// </summary>
        public virtual void OnPropertyPageStatusChange( IPropertyPage ppg ) {
        }
        // Mono はフォームを閉じるときにすべての子コントロール (開いていないページも) を検証するため、
        // .NET と同じく作業中のコントロールだけを検証する
        public override bool ValidateChildren( ) {
            return Validate( );
        }
        public SaPropertySheet( ) {
            InitializeComponent( );
        }
    }
}
