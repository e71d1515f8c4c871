/*
 * Checks bingo mode end to end. Joining the bingo-night room turns bingo mode on and changes the
 * small logo, a ball called by a staff peer changes it again, and going back to the lobby restores
 * the first logo byte for byte. A second test marks 74 of the 75 balls as called on the caller
 * form and clicks Call twice, expecting only the last ball to be added. Logos are compared as PNG
 * bytes read on the UI thread.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FendaTro.Tests
{
    /// <summary>
    /// The "client" collection shares the one ClientFixture window and stub service with the other
    /// test classes, and xUnit runs the collection's tests one at a time rather than in parallel.
    /// </summary>
    [Collection("client")]
    public class BingoTests
    {
        /// <summary>
        /// Encodes the small logo as PNG so two images can be compared by content. It reads a
        /// control, so it must run on the UI thread, either inside WaitFor's condition or through
        /// Logo.
        /// </summary>
        private static byte[] Png()
        {
            using var png = new MemoryStream();
            FrmClient.formClient.SmallLogo.Image.Save(png, ImageFormat.Png);
            return png.ToArray();
        }

        private static byte[] Logo() => ClientFixture.UI(Png);

        [Fact]
        public void BingoNightShowsTheCalledBallUntilTheUserLeaves()
        {
            ClientFixture.SignedIn();
            byte[] logo = Logo();

            IMTests.Join("/room/events/bingo-night");
            Assert.True(ClientFixture.UI(() => FendaTroBingoOperations.isBingoModeEnabled));
            byte[] bingoLogo = Logo();
            Assert.NotEqual(logo, bingoLogo);

            using (var host = Peer.SignIn("staff", "staffpass"))
            {
                host.Send("vpchat_request_bingo_ball_update", new { bingo_ball = "B-12" });
            }
            Assert.True(ClientFixture.WaitFor(() => !Png().SequenceEqual(bingoLogo)), "the called ball was not shown");

            IMTests.Join("/room/official/lobby");
            Assert.False(ClientFixture.UI(() => FendaTroBingoOperations.isBingoModeEnabled));
            Assert.Equal(logo, Logo());
        }

        [Fact]
        public void CallerSendsTheLastUncalledBallOnlyOnce()
        {
            ClientFixture.SignedIn();
            // Names the balls in calling order. For n=12 the index is 11/15=0, giving 'B' and
            // "B-12"; for n=75 it is 74/15=4, giving 'O' and "O-75".
            string[] balls = Enumerable.Range(1, 75).Select(n => "BINGO"[(n - 1) / 15] + "-" + n).ToArray();
            ClientFixture.UI(() =>
            {
                // The client-side role gate; the server still checks the account, which is a member.
                FendaTroSessionManager.ClientRoles.Add("ehost");
                FendaTroUtilityOperations.OpenForm<FrmBingoCaller>(FrmClient.formClient);
                // Leaves only O-75 uncalled, so the second click must add nothing and the list
                // must equal all 75 exactly.
                FrmBingoCaller.formBingoCaller.lstCalledBalls.Items.AddRange(balls.Take(74).ToArray());
                FrmBingoCaller.formBingoCaller.btnCallBall.PerformClick();
                FrmBingoCaller.formBingoCaller.btnCallBall.PerformClick();
                FendaTroSessionManager.ClientRoles.Remove("ehost");
            });

            Assert.Equal(balls, ClientFixture.UI(() => FrmBingoCaller.formBingoCaller.lstCalledBalls.Items.Cast<string>().ToArray()));
            // The request reached the server: it answers that only event hosts may call balls.
            Assert.True(ClientFixture.WaitFor(() => Application.OpenForms.OfType<FrmMessages>().Any(f => f.LblMessage.Text.Contains("bingo"))));
            ClientFixture.UI(() =>
            {
                foreach (Form form in Application.OpenForms.OfType<FrmMessages>().Cast<Form>().Append(FrmBingoCaller.formBingoCaller).ToList()) form.Close();
            });
        }
    }
}
