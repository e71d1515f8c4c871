using System;
using System.Linq;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Calls the balls of a 75-ball game (B 1-15, I 16-30, N 31-45, G 46-60, O 61-75) at random,
    /// each once per game. The called list is the game: New Game clears it.
    /// </summary>
    public partial class FrmBingoCaller : Form
    {
        // Accessible public form instance
        public static FrmBingoCaller formBingoCaller;

        // Constructor
        public FrmBingoCaller()
        {
            InitializeComponent();
            formBingoCaller = this;
        }

        private static readonly Random ballPicker = new Random();

        // Form load event
        private void FrmBingoCaller_Load(object sender, EventArgs e)
        {
            FendaTroThemeOperations.ThemeControls(this);
        }

        // Call a ball not yet called this game, written like "B-12"
        private void btnCallBall_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive() && FendaTroSessionManager.ClientRoles.Intersect(FendaTroEnvironmentManager.EVENT_HOST_ROLES).Any())
            {
                string[] remainingBalls = Enumerable.Range(1, 75).Select(number => "BINGO"[(number - 1) / 15] + "-" + number).Where(ball => !lstCalledBalls.Items.Contains(ball)).ToArray();

                if (remainingBalls.Length > 0)
                {
                    string ball = remainingBalls[ballPicker.Next(remainingBalls.Length)];
                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendBingoBallCalloutRequest(ball));
                    lstCalledBalls.Items.Add(ball);
                    lblLastBall.Text = ball;
                }
            }
        }

        // Start a new game
        private void btnNewGame_Click(object sender, EventArgs e)
        {
            lstCalledBalls.Items.Clear();
            lblLastBall.Text = "-";
        }
    }
}
