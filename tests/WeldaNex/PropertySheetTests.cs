/*
 * Checks the contract between a property sheet and a registered page, using subclasses that count
 * calls. Setting HasUnsavedChange on the page notifies the sheet once and makes it report unsaved
 * changes. Saving through the sheet calls the page's SaveData once and turns the sheet from
 * unsaved to saved.
 */
using WeldaNex.PropertyPage;
using Xunit;

namespace Tests.WeldaNex
{
    public class PropertySheetTests
    {
        private class Page : SaPropertyPage
        {
            public int Saved;
            public Page(IPropertyPageOwner owner) : base(owner) { }
            /// <summary>
            /// Counts saves and returns true to report success.
            /// </summary>
            public override bool SaveData() { Saved++; return true; }
        }

        private class Sheet : SaPropertySheet
        {
            public int Notified;
            /// <summary>
            /// Counts status notifications instead of running the base behaviour.
            /// </summary>
            public override void OnPropertyPageStatusChange(IPropertyPage ppg) { Notified++; }
        }

        [Fact]
        public void ChangedPageIsSavedThroughItsSheet()
        {
            using (var sheet = new Sheet())
            {
                var page = new Page(sheet);
                sheet.RegisterPropertyPage(page);
                Assert.False(sheet.HasUnsavedChangesInPropertyPages);

                page.HasUnsavedChange = true;
                Assert.Equal(1, sheet.Notified);
                Assert.True(sheet.HasUnsavedChangesInPropertyPages);

                sheet.SaveChangesInPropertyPages();
                Assert.Equal(1, page.Saved);
                Assert.False(sheet.HasUnsavedChangesInPropertyPages);
                Assert.True(sheet.HasSavedChangesInPropertyPages);
            }
        }
    }
}
