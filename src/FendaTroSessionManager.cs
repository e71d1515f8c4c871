/*
 * Keeps the signed-in client's session state in static properties. IsClientSessionActive guards
 * the other operations, and the role menu is built from ClientRoles. When a menu entry is picked,
 * RoleMenuClick asks the server to change the user's cosmetic role.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Windows.Forms;

namespace FendaTro
{
    internal class FendaTroSessionManager
    {
        public static SecureString ClientPrivateKey { get; set; }
        public static string ClientToken { get; set; }
        public static string ClientUsername { get; set; }
        public static List<string> ClientRoles { get; set; }
        public static List<string> ClientIgnoreList { get; set; }

        /// <summary>
        /// A session counts as active only when the client is connected, the token and username are
        /// non-blank, and the key, role list and ignore list are all set.
        /// </summary>
        public static bool IsClientSessionActive()
        {
            if (!FendaTroNetworkOperations.IsClientConnected()) return false;
            if (string.IsNullOrWhiteSpace(ClientToken)) return false;
            if (string.IsNullOrWhiteSpace(ClientUsername)) return false;
            if (ClientPrivateKey == null) return false;
            if (ClientRoles == null) return false;
            if (ClientIgnoreList == null) return false;
            return true;
        }

        /// <summary>
        /// Rebuilds the role drop-down so its header shows the current role and it lists one item
        /// per entry in ClientRoles, each wired to RoleMenuClick. Each image is looked up in the
        /// room-list ImageList by role name. A blank role leaves the menu unchanged.
        /// </summary>
        public static void UpdateRoleMenu(string cosmeticRole)
        {
            if (!IsClientSessionActive()) return;
            var roleMenu = FrmClient.formClient.ClientRoles;
            var imageList = FrmClient.formClient.RoomListImages;
            if (imageList == null) return;
            if (imageList.Images.Count <= 0 || roleMenu == null) return;

            if (!string.IsNullOrWhiteSpace(cosmeticRole))
            {
                roleMenu.DropDownItems.Clear();
                roleMenu.Image = imageList.Images[imageList.Images.IndexOfKey(cosmeticRole)];
                roleMenu.Text = cosmeticRole;

                foreach (var role in ClientRoles)
                {
                    roleMenu.DropDownItems.Add(role, imageList.Images[imageList.Images.IndexOfKey(role)], RoleMenuClick);
                }
            }
        }

        public static void RoleMenuClick(object sender, System.EventArgs e)
        {
            if (!IsClientSessionActive()) return;
            var roomUser = FendaTroRoomUser.GetRoomUser(ClientUsername);
            var toolStripMenuItem = sender as ToolStripMenuItem;
            if (toolStripMenuItem==null || roomUser == null) return;
            var cosmeticRole = roomUser.CosmeticRole;
            // Sends nothing when the local user has no current role, or when the clicked item's
            // text already matches that role.
            if (string.IsNullOrWhiteSpace(cosmeticRole) || toolStripMenuItem.Text == cosmeticRole) return;
            
            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendCosmeticUserRoleUpdateRequest(toolStripMenuItem.Text));
        }
    }
}
