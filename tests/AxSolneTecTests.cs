/*
 * Checks that calling a method on an AxSolneTec whose ActiveX control was never created throws
 * InvalidActiveXStateException naming that method.
 */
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
            AxHost.InvalidActiveXStateException thrown = Assert.Throws<AxHost.InvalidActiveXStateException>(delegate { control.AcsSetTimer(0, 1000); });
            StringAssert.Contains("AcsSetTimer", thrown.ToString());
        }
    }
}
