using obverel.brilator.RingManager;
using Xunit;

namespace ProduktManager.Tests
{
    // Each window reads its pictures from <Namespace>.<Class>.resources in InitializeComponent;
    // a missing or misnamed .resx throws MissingManifestResourceException when it opens.
    // Windows join this test as they come into the build (constructing one runs InitializeComponent).
    public class FormResourceTests
    {
        [Fact]
        public void WindowsOpenWithTheirResources()
        {
            using (AdminPWDConfirm pwd = new AdminPWDConfirm("geheim"))
            {
                Assert.NotNull(pwd.Icon);
            }
        }
    }
}
