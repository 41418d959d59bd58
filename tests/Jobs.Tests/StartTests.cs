/*
 * Starts the real program with an empty data folder. It checks that the first screen is account
 * selection and that the add-account form opens with an empty code and pairing disabled.
 */
using Xunit;

namespace Jobs.Tests
{
    public class StartTests
    {
        [Fact]
        public void EmptyDataFolderShowsTheAccountScreenAndRefusesAnEmptyCode()
        {
            using (var session = new Session())
            {
                // Do with no commands only waits for the screen to settle and returns that screen.
                Assert.Contains("AccountSelectionPage", session.Do());
                var screen = session.Do("tap Add New Account");
                Assert.Contains("[entry Login] = \"\"", screen);
                Assert.Contains("[Pair Device] (disabled)", screen);
            }
        }
    }
}
