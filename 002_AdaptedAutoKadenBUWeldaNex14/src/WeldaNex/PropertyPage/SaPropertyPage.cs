/*
 * Tracks edit state for one property page and reports it to an owner. Each flag setter notifies
 * the owner only when the value actually changes. SaveChanges and CancelChanges clear the unsaved
 * flag only when the overridable SaveData or ResetData reports success.
 */
using System.Windows.Forms;

namespace WeldaNex.PropertyPage {
    public partial class SaPropertyPage : UserControl, IPropertyPage {
        private IPropertyPageOwner m_owner;
        private bool hasUnsavedChange = false;
        private bool hasSavedChange = false;
        public bool HasUnsavedChange
        {
            get
            {
                return hasUnsavedChange;
            }
            set
            {
                // Comparing first suppresses repeated notifications when the same value is set
                // again.
                if ( hasUnsavedChange != value ) {
                    hasUnsavedChange = value;
                    m_owner.NotifyPropertyPageStatusChanged( this );
                }
            }
        }
        public bool HasSavedChange
        {
            get
            {
                return hasSavedChange;
            }
            set
            {
                if ( hasSavedChange != value ) {
                    hasSavedChange = value;
                    m_owner.NotifyPropertyPageStatusChanged( this );
                }
            }
        }
        public void SaveChanges( ) {
            if ( HasUnsavedChange ) {
                // On failure the unsaved flag stays true, so a later save can retry.
                if ( ! SaveData( ) ) {
                    return;
                } else {
                    // The saved flag is set before the unsaved flag is cleared, so the owner gets
                    // two notifications and the second shows the final state.
                    HasSavedChange = true;
                    HasUnsavedChange = false;
                }
            }
        }
        public void CancelChanges( ) {
            if ( HasUnsavedChange ) {
                if ( ! ResetData( ) ) {
                    return;
                } else {
                    // The saved flag is left alone, so earlier successful saves stay recorded
                    // after a cancel.
                    HasUnsavedChange = false;
                }
            }
        }
        /// <summary>
        /// The base page holds no data, so saving it just clears the flag.
        /// </summary>
        public virtual bool SaveData( ) {
            return true;
        }
        public virtual bool ResetData( ) {
            return true;
        }
        public SaPropertyPage( IPropertyPageOwner _owner ) {
            m_owner = _owner;
            InitializeComponent( );
        }
        /// <summary>
        /// Leaves m_owner null, which the flag setters dereference whenever a value changes.
        /// </summary>
        public SaPropertyPage( ) : this( null ) {
        }
    }
}
