/*
 * Checks LogUser.VerifyUser against the connected database: a correct password loads the user's
 * ID, name and rights, and a wrong one is refused with a message.
 */
using Xunit;

namespace QuabeTec.Tests
{
    public class LoginTests
    {
        [Fact]
        public void VerifyUserLoadsIdAndRightsForTheRightPasswordAndRefusesAWrongOne()
        {
            Database.Connect();
            bool verified = false;
            Assert.Empty(Dialogs.Answer(() => verified = LogUser.VerifyUser("sklad")));
            Assert.True(verified);
            Assert.Equal(2, LogUser.loggedUser.ID);
            Assert.Equal("Skladník", LogUser.loggedUser.Name);
            Assert.True(LogUser.loggedUser.MainEnter);
            Assert.True(LogUser.loggedUser.KatEnter);
            Assert.False(LogUser.loggedUser.KatAdd);
            Assert.False(LogUser.loggedUser.KatEdit);

            // A wrong password returns false and raises exactly one message box, which
            // Dialogs.Answer records and closes.
            var shown = Dialogs.Answer(() => verified = LogUser.VerifyUser("nesprávné"));
            Assert.False(verified);
            Assert.Equal(new[] { "Neplatné přihlašovací údaje" }, shown);
        }
    }
}
