/*
 * Checks that values written through BowHunterMemory survive a quit and a fresh Game opened on the
 * same prefs file.
 */
using Xunit;

namespace BowHunterTests
{
    public class SavedProgressTests
    {
        [Fact]
        public void ValuesWrittenThroughBowHunterMemoryReadBackAfterARestart()
        {
            var first = new Game();
            first.Run("scene MainMenu");
            BowHunterMemory.SetFirstTimePlayed(3);
            BowHunterMemory.SetThermalTimeElapsed(12.5f);
            BowHunterMemory.SetPlayerName("Ann");
            first.Run("quit");

            var again = new Game(first.PrefsFile);
            again.Run("scene MainMenu");
            Assert.Equal(3, BowHunterMemory.GetFirstTimePlayed());
            Assert.Equal(12.5f, BowHunterMemory.GetThermalTimeElapsed());
            Assert.Equal("Ann", BowHunterMemory.GetPlayerName());
            // Keys never written in the first run come back as their defaults: 0 for a number and
            // an empty string for text.
            Assert.Equal(0, BowHunterMemory.GetProgressionHuntNumber());
            Assert.Equal("", BowHunterMemory.GetPlayerEmail());
        }
    }
}
