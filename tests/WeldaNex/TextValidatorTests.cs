/*
 * Checks TextValidator's static validation handlers. Each is called with a fresh TextBox as
 * sender, a CancelEventArgs and an ErrorProvider. A refusal must both set Cancel and put a
 * non-empty error on the box. The theory binds each handler by name, "Check" + rule + "Text", so
 * one data row per rule and outcome covers the set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WeldaNex.Junks;
using Xunit;

namespace Tests.WeldaNex
{
    public class TextValidatorTests
    {
        public delegate void Check(object sender, CancelEventArgs e, ErrorProvider errorProvider);

        /// <summary>
        /// Returns e.Cancel and hands back the error text set on the box; the box and provider are
        /// disposed after each call.
        /// </summary>
        private static bool Refuses(Check check, string text, out string error)
        {
            using (var textBox = new TextBox { Text = text })
            using (var errorProvider = new ErrorProvider())
            {
                var e = new CancelEventArgs();
                check(textBox, e, errorProvider);
                error = errorProvider.GetError(textBox);
                return e.Cancel;
            }
        }

        [Theory]
        [InlineData("Required", "A-01", false)]
        [InlineData("Required", "  ", true)]
        [InlineData("Code", "2026-001_A", false)]
        [InlineData("Code", "見積1", true)]
        [InlineData("RealNumber", "-12.5", false)]
        [InlineData("RealNumber", "1.2.3", true)]
        [InlineData("IntegralNumber", "12", false)]
        [InlineData("IntegralNumber", "1.5", true)]
        [InlineData("MoneyAmount", "18,600", false)]
        [InlineData("MoneyAmount", "18,60", true)]
        [InlineData("FileName", "見積_001", false)]
        [InlineData("FileName", "a:b?", true)]
        public void EachRuleAcceptsAndRefuses(string rule, string text, bool refused)
        {
            // Binds the static method of that name to the Check signature; CreateDelegate throws
            // ArgumentException if there is no such method.
            Check check = (Check)System.Delegate.CreateDelegate(typeof(Check), typeof(TextValidator), "Check" + rule + "Text");
            string error;
            Assert.Equal(refused, Refuses(check, text, out error));
            // A refusal must come with an error message and an acceptance with none.
            Assert.Equal(refused, error.Length > 0);
        }

        [Fact]
        public void EmptyTextIsLeftToTheRequiredCheck()
        {
            string error;
            // Only Cancel is checked for empty text; the returned error is not.
            Assert.False(Refuses(TextValidator.CheckRealNumberText, "", out error));
            Assert.False(Refuses(TextValidator.CheckCodeText, "", out error));
        }
    }
}
