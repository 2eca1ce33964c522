/*
 * Checks Users against a two-user list written to a temporary file. Validate takes the file, name
 * and password and, on success, loads that user's rights; GetUsers reads the names. A password
 * counts only for its own user.
 */
using System.IO;
using Nortadex.Composer.MultiSensor;
using Xunit;

namespace Nortadex.Tests
{
    public class UsersTests
    {
        const string List = "<UserList>"
            + "<User Password=\"op\" S0Data=\"7FF8FC00\" Sweep=\"false\" Points11=\"false\" TestPwm=\"false\" HeaterControl=\"false\" HeaterGain=\"false\" HeaterSdCard=\"false\" Track=\"false\" Misc=\"false\" Test=\"false\" SensorParms=\"false\" LabData=\"false\">Operator</User>"
            + "<User Password=\"lab\" S0Data=\"7FFFFC08\" Sweep=\"true\" Points11=\"true\" TestPwm=\"false\" HeaterControl=\"true\" HeaterGain=\"true\" HeaterSdCard=\"false\" Track=\"true\" Misc=\"false\" Test=\"true\" SensorParms=\"false\" LabData=\"true\">Laboratory</User>"
            + "</UserList>";

        [Fact]
        public void RightPasswordReadsThatUsersRights()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, List);
            var user = new Users();

            Assert.True(user.Validate(file, "Laboratory", "lab"));
            Assert.Equal("Laboratory", user.Type);
            // S0Data is read as hex: 7FFFFC08 gives 0x7FFFFC08.
            Assert.Equal(0x7FFFFC08u, user.S0Data);
            Assert.True(user.Sweep && user.HeaterControl && user.Test && user.LabData);
            Assert.False(user.TestPwm || user.SensorParms || user.Misc);
            File.Delete(file);
        }

        [Fact]
        public void TheUserListComesBackSizedToTheFile()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, List);
            string[] names = null;
            int count = 0;

            // names starts null and count at 0. Both come back filled from the file, with the
            // array sized to the two users.
            new Users().GetUsers(file, ref names, ref count);
            Assert.Equal(new[] { "Operator", "Laboratory" }, names);
            Assert.Equal(2, count);
            File.Delete(file);
        }

        [Fact]
        public void WrongPasswordOrUnknownUserIsRefused()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, List);
            var user = new Users();

            Assert.False(user.Validate(file, "Laboratory", "op"));
            Assert.False(user.Validate(file, "Nobody", "lab"));
            // After both refusals on a fresh object, Type is still null.
            Assert.Null(user.Type);
            File.Delete(file);
        }
    }
}
