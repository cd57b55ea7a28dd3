using System.Windows.Forms;
using AxCybeTro;
using NUnit.Framework;

namespace VoicePlatform.Tests
{
    [TestFixture]
    public class AxSolneTecTests
    {
        [Test]
        public void CallWithoutTheControlThrowsNamingTheMethod()
        {
            AxSolneTec control = new AxSolneTec();
            int result;
            AxHost.InvalidActiveXStateException thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(delegate { result = control.AcsSetTimer(0, 1000); });
            StringAssert.Contains("AcsSetTimer", thrown.ToString());
        }
    }
}
