using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using FendaTro.Properties;

namespace FendaTro
{
    /// <summary>
    /// Static helpers for the room list tree. Top-level nodes are room categories and their
    /// children are users, keyed by username. Each method reads the tree from FrmClient.formClient,
    /// and logs and returns when it cannot be resolved.
    /// </summary>
    class FendaTroRoomListOperations
    {
        /// <summary>
        /// Refreshes each category's arrow and count label. Call it after changing a category's
        /// children, because adding or removing nodes updates neither.
        /// </summary>
        public static void UpdateCategoryState()
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[UpdateCategoryState]: The room list control could not be resolved!");
                return;
            }

            // Loop through each node (categories -> lobby, game rooms)
            foreach (TreeNode category in roomList.Nodes)
            {
                // Get total count of nodes per category
                int userCount = category.Nodes.Count;

                // Determine which image to show
                if (userCount > 0 && category.IsExpanded == true)
                {
                    // If expanded with nodes then display expanded icon
                    category.StateImageKey = "arrow_down";
                }
                else if (userCount > 0 && category.IsExpanded == false)
                {
                    // If collapsed with nodes then display expandable icon
                    category.StateImageKey = "arrow_right";
                }
                else
                {
                    // If equal to zero then display a blank icon
                    category.StateImageKey = "blank";
                }

                // Name holds the bare category and Text is rebuilt from it every time, so repeated
                // calls never stack counts. For example, name "Lobby" with 3 users gives " Lobby
                // (3)".
                category.Text = string.Format(" {0} ({1})", category.Name, userCount);
            }
        }

        /// <summary>
        /// Removes the user from every category, so the caller need not know which room the user
        /// was listed under.
        /// </summary>
        public static void RemoveUserNode(string username)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RemoveUserNode]: The room list control could not be resolved!");
                return;
            }

            // Sanity check for input
            if (string.IsNullOrWhiteSpace(username))
            {
                return;
            }

            // Remove node in the respective category
            foreach (TreeNode category in roomList.Nodes)
            {
                // RemoveByKey matches the node Name, which AddUserNode sets to the username, and
                // does nothing when no node has that key.
                category.Nodes.RemoveByKey(username);
            }
        }

        /// <summary>
        /// Adds a user under the category named by parent, which must already exist (see
        /// AddCategoryNode). The node is inserted in sorted position with a role icon and color.
        /// Being async void, the method returns to its caller before inserting whenever a role icon
        /// has to be downloaded first.
        /// </summary>
        public static async void AddUserNode(string parent, string username, string role)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Get default role node color
            Color nodeColor = ColorTranslator.FromHtml(Settings.Default.RemoteClientColor);

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AddUserNode]: The room list control could not be resolved!");
                return;
            }

            // Check if the control is null
            if (roomList.ImageList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AddUserNode]: The room image list control could not be resolved!");
                return;
            }

            // Get parent node (a.k.a category) index
            int categoryIndex = roomList.Nodes.IndexOfKey(parent);

            // Get category node
            TreeNode categoryNode = roomList.Nodes[categoryIndex];

            // Check for duplicates
            if (categoryNode.Nodes.ContainsKey(username))
            {
                // Duplicates are checked only within this category. That is why every move calls
                // RemoveUserNode before adding.
                return;
            }

            // Check for role image
            int roleIndex = roomList.ImageList.Images.IndexOfKey(role);

            // Check if the missing vanity role icon exists 
            if (roleIndex == -1)
            {
                // The second lookup below is how success is detected: the download has to register
                // the image under the bare role key.
                await FendaTroUtilityOperations.DownloadMissingRoleIcon(role + ".png");

                // Attempt one more time to see if the download was successful
                roleIndex = roomList.ImageList.Images.IndexOfKey(role);

                if (roleIndex == -1)
                {
                    FendaTroNotificationOperations.ShowLogNotification("[AddUserNode]: Failed to download missing vanity role. Using default role icon!");

                    // Falls back to the "member" icon so the node still gets a role image.
                    roleIndex = roomList.ImageList.Images.IndexOfKey("member");
                }
            }

            // Check for special role
            switch (role)
            {
                // Only these two roles have a color of their own; every other role keeps
                // RemoteClientColor.
                case "premium":

                    // Assign premium color
                    nodeColor = ColorTranslator.FromHtml(Settings.Default.PremiumColor);

                    break;

                case "hook":

                    // Assign hook color
                    nodeColor = ColorTranslator.FromHtml(Settings.Default.HookColor);

                    break;
            }

            // Check if node is local user
            if (FendaTroSessionManager.ClientUsername.Equals(username, StringComparison.OrdinalIgnoreCase))
            {
                // The local-user and ignore colors are applied after the role color, so they
                // override it. The local user is never shown in the ignore color.
                nodeColor = ColorTranslator.FromHtml(Settings.Default.LocalClientColor);
            }
            // Check if node is on the ignore list
            else if (FendaTroSessionManager.ClientIgnoreList.Contains(username))
            {
                nodeColor = ColorTranslator.FromHtml(Settings.Default.IgnoreColor);
            }

            // Create new node with tag, icon and format
            TreeNode node = new TreeNode(" " + username, roleIndex, roleIndex)
            {
                Name = username,
                Tag = username,
                ForeColor = nodeColor,
            };

            // Linear scan for the first sibling whose text sorts after the new node. This keeps
            // siblings ordered as long as user nodes only enter through here. For example, " bob"
            // among " amy" and " cat" is inserted at index 1.
            int nodepos = 0;

            // Find position to insert to maintain sort order
            foreach (TreeNode item in categoryNode.Nodes)
            {
                // Both texts carry the same leading space, so it does not affect the order.
                if (string.Compare(node.Text, item.Text) < 0)
                {
                    break;
                }

                nodepos++;
            }

            // Insert the node
            categoryNode.Nodes.Insert(nodepos, node);

            // Expand parent node if collapsed
            if (!categoryNode.Name.Equals("Observing", StringComparison.OrdinalIgnoreCase))
            {
                // The Observing category is never expanded automatically; it stays as the user
                // last left it.
                if (categoryNode.IsExpanded == false)
                {
                    categoryNode.Expand();
                }
            }

            // A node inserted after a role icon download comes after the caller's count refresh.
            UpdateCategoryState();
        }

        /// <summary>
        /// Creates a category node. Observing gets the "observing" icon and every other category
        /// gets "chatroomalt". The arrow starts "blank" until UpdateCategoryState counts children.
        /// </summary>
        public static void AddCategoryNode(string category, string url)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AddCategoryNode]: The room list control could not be resolved!");
                return;
            }

            // Check if the control is null
            if (roomList.ImageList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[AddCategoryNode]: The room image list control could not be resolved!");
                return;
            }

            // Check for duplicates
            if (roomList.Nodes.ContainsKey(category))
            {
                // An existing category is kept as it is, including its users.
                return;
            }

            int imageIndex = roomList.ImageList.Images.IndexOfKey("observing");

            if (!category.Equals("Observing", StringComparison.OrdinalIgnoreCase))
            {
                imageIndex = roomList.ImageList.Images.IndexOfKey("chatroomalt");
            }

            TreeNode node = new TreeNode(" " + category, imageIndex, imageIndex)
            {
                Name = category,
                Tag = category,
                StateImageKey = "blank"
            };

            // Don't add nodes other than observing if client is in lobby
            if (category.Equals("Observing", StringComparison.OrdinalIgnoreCase) || !category.Equals("Observing", StringComparison.OrdinalIgnoreCase) && !url.Equals(FendaTroEnvironmentManager.SERVICE_LOBBY, StringComparison.OrdinalIgnoreCase))
            {
                // The condition reduces to this: add the node when it is Observing, or when url is
                // not the lobby service. In the lobby, only Observing is listed.
                roomList.Nodes.Add(node);
            }
        }

        public static void ClearRoomList()
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[ClearRoomList]: The room list control could not be resolved!");
                return;
            }

            // Clear the room list list
            roomList.Nodes.Clear();
        }

        /// <summary>
        /// Returns the username of the selected user node. Returns null when nothing is selected,
        /// or when the selection is a category (no parent) or has children.
        /// </summary>
        public static string GetSelectedRoomListUsername()
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[GetSelectedRoomListUsername]: The room list control could not be resolved!");
                return null;
            }

            // Check if node is selected to prevent null reference
            if (roomList.SelectedNode == null)
            {
                return null;
            }

            // Check if the node is null for some reason
            if (roomList.SelectedNode.Name == null)
            {
                return null;
            }

            // Check if the node is the parent
            if (roomList.SelectedNode.Parent == null)
            {
                return null;
            }

            // Check if the node has children
            if (roomList.SelectedNode.Nodes.Count != 0)
            {
                return null;
            }

            // Return the username of the node
            return roomList.SelectedNode.Name;
        }

        /// <summary>
        /// Handles right-click only. It selects the node under the cursor first, because a
        /// right-click does not change SelectedNode by itself. The local user gets
        /// LocalAvatarRightClick; other users reuse their avatar's own context menu.
        /// </summary>
        public static void RoomList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Get right click menu strip
            ContextMenuStrip rightClickMenu = FrmClient.formClient.LocalAvatarRightClick;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RoomListNodeMouseClick]: The room list control could not be resolved!");
                return;
            }

            // Check if the control is null
            if (rightClickMenu == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RoomListNodeMouseClick]: The av menu control could not be resolved!");
                return;
            }

            // Check for right click
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // Get selected node
            roomList.SelectedNode = roomList.GetNodeAt(e.X, e.Y);

            // Check if any node is selected to prevent null reference
            if (roomList.SelectedNode == null)
            {
                return;
            }

            // Check for child node (must not be parent categories)
            if (roomList.SelectedNode.Parent == null)
            {
                return;
            }

            // Check if node name is valid
            if (roomList.SelectedNode.Name == null)
            {
                return;
            }

            // Show context menu for local user
            if (roomList.SelectedNode.Name.Equals(FendaTroSessionManager.ClientUsername, StringComparison.OrdinalIgnoreCase))
            {
                rightClickMenu.Show(roomList, e.Location);

                return;
            }

            // If the node is not local client then find remote user and show menu
            FendaTroRoomUser selectedUser = FendaTroRoomUser.GetRoomUser(roomList.SelectedNode.Name);

            // Check to see if user is found
            if (selectedUser != null)
            {
                // A node whose name is not in ChatroomUsers gets no menu.
                selectedUser.Avatar.ContextMenuStrip.Show(roomList, e.Location);
            }
        }

        /// <summary>
        /// Brings the user's avatar to the front and blinks it twice, in four 300 ms steps (about
        /// 1.2 s). The trimmed node text equals the username. Observers are skipped because their
        /// avatar is hidden.
        /// </summary>
        public static async void RoomList_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Check for left click
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            // Validate the node text
            if (string.IsNullOrWhiteSpace(e.Node.Text))
            {
                return;
            }

            // Get room user via text inside node
            FendaTroRoomUser selectedUser = FendaTroRoomUser.GetRoomUser(e.Node.Text.Trim());

            // Sanity check avatar and sure it's visible
            if (selectedUser == null || selectedUser.Avatar == null || selectedUser.IsObservingChatroom == true)
            {
                return;
            }

            // Bring avatar to the front
            selectedUser.Avatar.BringToFront();

            // Blink avatar twice
            selectedUser.Avatar.Visible = false;
            // Awaiting in a UI event handler resumes on the UI thread, so the Visible changes stay
            // on it.
            await Task.Delay(300);
            selectedUser.Avatar.Visible = true;
            await Task.Delay(300);
            selectedUser.Avatar.Visible = false;
            await Task.Delay(300);
            selectedUser.Avatar.Visible = true;
        }

        public static void RoomList_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Define arrow down image
            e.Node.StateImageKey = "arrow_down";
        }

        public static void RoomList_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Define arrow right image
            e.Node.StateImageKey = "arrow_right";
        }

        // Render the selected node with the highlight color
        public static void RoomList_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Only the selected node is painted by hand, with HighlightColor behind the node's own
            // ForeColor. All other nodes use default drawing.
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                using SolidBrush highlight = new SolidBrush(ColorTranslator.FromHtml(Settings.Default.HighlightColor));
                e.Graphics.FillRectangle(highlight, e.Bounds);

                // A node without a font of its own is drawn in the list's font (Mono throws on a null font).
                TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? ((TreeView)sender).Font, e.Bounds, e.Node.ForeColor, TextFormatFlags.VerticalCenter);
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        /// <summary>
        /// Selects the node under the cursor on mouse-down. It toggles the node when the press
        /// falls in the 48-pixel strip left of the node text, where the arrow and icon sit. For
        /// example, text starting at x=60 gives a hit zone of x 12 to 59.
        /// </summary>
        public static void RoomList_MouseDown(object sender, MouseEventArgs e)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[RoomListMouseDown]: The room list control could not be resolved!");
                return;
            }

            // Get node if it exists under the mouse position
            roomList.SelectedNode = roomList.GetNodeAt(e.Location);

            // Check for invalid node
            if (roomList.SelectedNode == null)
            {
                return;
            }

            // Create toggle-able rectangle
            Rectangle r = new Rectangle(roomList.SelectedNode.Bounds.Left - 48, roomList.SelectedNode.Bounds.Top, 48, roomList.SelectedNode.Bounds.Height);

            // Check if mouse down is within the rectangle
            if (r.Contains(e.Location))
            {
                // Toggle node
                roomList.SelectedNode.Toggle();
            }
        }

        /// <summary>
        /// Adds nodes for a JSON array of users. Each entry needs a "username" that already
        /// resolves through GetRoomUser; other entries are skipped. Categories must already exist.
        /// </summary>
        public static void PopulateRoomList(JToken chatroomUsers)
        {
            // Get room list control
            TreeView roomList = FrmClient.formClient.LstRoomList;

            // Get show avatar menu
            ToolStripMenuItem showAvatarMenu = FrmClient.formClient.AvatarShow;

            // Check if the control is null
            if (roomList == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[PopulateRoomList]: The room list control could not be resolved!");
                return;
            }

            // Check if the control is null
            if (showAvatarMenu == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[PopulateRoomList]: The show avatar menu control could not be resolved!");
                return;
            }

            // Check the room user token
            if (chatroomUsers == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[PopulateRoomList]: The chatroom users object could not be resolved!");
                return;
            }

            // Find the users in the chatroom
            foreach (JToken user in chatroomUsers)
            {
                // Get room user instance
                FendaTroRoomUser roomUser = FendaTroRoomUser.GetRoomUser(user.Value<string>("username"));

                // Check for null
                if (roomUser == null)
                {
                    continue;
                }

                // Check if user is observing chatroom
                if (roomUser.IsObservingChatroom == true)
                {
                    AddUserNode("Observing", roomUser.Username, roomUser.CosmeticRole);
                }
                else
                {
                    // Avatars are shown only when the show-avatar menu is checked. Observers skip
                    // this branch, so their avatars stay as they are.
                    if (showAvatarMenu.Checked)
                    {
                        roomUser.Avatar.Visible = true;
                        roomUser.Avatar.BringToFront();
                    }

                    // Hooked users keep their avatar but get no node under their chatroom.
                    if (roomUser.IsHooked == false)
                    {
                        AddUserNode(roomUser.ChatroomName, roomUser.Username, roomUser.CosmeticRole);
                    }
                }
            }

            // Update node category count
            UpdateCategoryState();
        }
    }
}
