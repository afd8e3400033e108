using System;
using System.ComponentModel;
using nsoftware.InSpreadsheet;
using Xunit;

namespace Formulas.Tests
{
    /// <summary>The components as the program meets them: they open without a licence and then refuse their work.</summary>
    public class LicenceTests
    {
        [Fact]
        public void Exceldoc_made_in_a_container_as_the_transaction_window_makes_it_refuses_its_work()
        {
            Container components = new Container();
            Exceldoc exceldoc = new Exceldoc(components);

            Assert.Throws<LicenseException>(() => exceldoc.EvaluateFormula("1+1"));
            Assert.Throws<LicenseException>(() => exceldoc.Load("farm.xlsx"));
            components.Dispose();
        }

        [Fact]
        public void No_runtime_key_passes()
        {
            Assert.Throws<LicenseException>(() => new Exceldoc("any key"));
            Assert.Throws<LicenseException>(() => new Googlesheet("any key"));
            Assert.Throws<LicenseException>(() => new Oauth("any key"));
        }

        [Fact]
        public void Googlesheet_and_Oauth_refuse_their_work()
        {
            Assert.Throws<LicenseException>(() => new Googlesheet().ListSpreadsheets());
            Assert.Throws<LicenseException>(() => new Oauth().GetAuthorization());
        }
    }
}
