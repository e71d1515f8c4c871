using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Class for displaying the chatroom directory to users.
    /// </summary>
    public partial class FrmRoomDirectory : Form
    {
        // form instance
        public static FrmRoomDirectory formRoomDirectory;

        /// <summary>
        /// <para>Constructor method.</para>
        /// <para>Class for displaying the chatroom directory to users.</para>
        /// </summary>
        public FrmRoomDirectory()
        {
            InitializeComponent();

            // assign form context
            formRoomDirectory = this;

            // add list view double click handlers
            lstOfficial.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            // Removing before adding keeps a single subscription even if this runs again on the
            // same lists, so a double click fires one join rather than several.
            lstOfficial.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstCommunity.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstCommunity.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstEvents.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstEvents.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstGames.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstGames.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstShops.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstShops.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstTemp.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstTemp.MouseDoubleClick += CategoryList_MouseDoubleClick;
            lstFavorites.MouseDoubleClick -= CategoryList_MouseDoubleClick;
            lstFavorites.MouseDoubleClick += CategoryList_MouseDoubleClick;

            // add list view column click sort handlers
            lstOfficial.ColumnClick -= CategoryList_ColumnClick;
            // Same remove-then-add pattern so each header click toggles the sort once.
            lstOfficial.ColumnClick += CategoryList_ColumnClick;
            lstCommunity.ColumnClick -= CategoryList_ColumnClick;
            lstCommunity.ColumnClick += CategoryList_ColumnClick;
            lstEvents.ColumnClick -= CategoryList_ColumnClick;
            lstEvents.ColumnClick += CategoryList_ColumnClick;
            lstGames.ColumnClick -= CategoryList_ColumnClick;
            lstGames.ColumnClick += CategoryList_ColumnClick;
            lstShops.ColumnClick -= CategoryList_ColumnClick;
            lstShops.ColumnClick += CategoryList_ColumnClick;
            lstTemp.ColumnClick -= CategoryList_ColumnClick;
            lstTemp.ColumnClick += CategoryList_ColumnClick;
            lstFavorites.ColumnClick -= CategoryList_ColumnClick;
            lstFavorites.ColumnClick += CategoryList_ColumnClick;
        }

        /// <summary>
        /// Defines behaviors and events for form load.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private async void FrmRoomDirectory_Load(object sender, EventArgs e)
        {
            // theme controls
            FendaTroThemeOperations.ThemeControls(this);

            // set list views
            lstOfficial.View = View.Details;
            // Views are switched to Details here, overriding the SmallIcon view set in the
            // designer, so the column headers show.
            lstCommunity.View = View.Details;
            lstEvents.View = View.Details;
            lstGames.View = View.Details;
            lstShops.View = View.Details;
            lstTemp.View = View.Details;
            lstFavorites.View = View.Details;

            // Listings load only with an active session; otherwise the lists stay empty and the
            // status labels keep their designer text.
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // get chatroom listing API via category endpoint (starts with official category)
                await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "official");

                // send server stats
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendServerStatsRequest());
            }
        }

        /// <summary>
        /// Defines behavior for joining a chatroom.
        /// </summary>
        /// <param name="roomCategory">List view context.</param>
        private void JoinRoom(ListView roomCategory)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // make sure target exists
                if (roomCategory.SelectedItems.Count > 0 &&  (roomCategory.SelectedItems[0].SubItems.Count > 1))
                {
                    // get target URL from tag value
                    var target = roomCategory.SelectedItems[0].Tag.ToString();
                    // Sub-item 4 is the URL column, so this relies on AddChatrooms and
                    // AddFavorites adding exactly four sub-items after the empty status text; the
                    // guard above only checks for more than one sub-item.
                    var url = roomCategory.SelectedItems[0].SubItems[4].Text.TrimEnd('/');

                    // make sure we have a valid room URL
                    if (!string.IsNullOrWhiteSpace(target) && !string.IsNullOrWhiteSpace(url))
                    {
                        // send chatroom join request
                        FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendChatroomJoinRequest(target, url, null));
                    }

                    // close directory form
                    Close();
                }
            }
        }

        /// <summary>
        /// Interprets API chatroom data and displays them in the directory.
        /// </summary>
        /// <param name="response">The handled API response.</param>
        public static void AddChatrooms(JsonNode response)
        {
            // convert from node
            var rooms = (JArray)JsonConvert.DeserializeObject(response["response"].ToString());

            // configure room count
            switch(rooms.Count)
            {
                case 0:
                    formRoomDirectory.StatusListing.Text = "No chatrooms found";
                    break;
                case 1:
                    // The count shown is the raw array length, before rooms with missing fields or
                    // unknown categories are dropped, so it can exceed the rows actually added.
                    formRoomDirectory.StatusListing.Text = $"Showing {rooms.Count} chatroom";
                    break;
                default:
                    formRoomDirectory.StatusListing.Text = $"Showing {rooms.Count} chatrooms";
                    break;
            }
            
            // iterate through rooms
            foreach (var room in rooms.Cast<JObject>())
            {
                // assign if all room fields are defined
                if (room["protected_room"] != null && room["room"] != null && room["room_owner"] != null && room["chatters"] != null && room["room_category"] != null && room["url"] != null)
                {
                    // track locked room image
                    int lockImageIndex = 0;

                    // get room status
                    var proStatus = FendaTroUtilityOperations.ConvertRoomProtectionStatus(Convert.ToBoolean(room["protected_room"]));
                    var chatroom = room["room"].ToString();
                    // The display name is the part before the first "|vpsep|" marker, while the
                    // full string is kept as the item tag for joining; for "Lobby|vpsep|abc" the
                    // name is "Lobby" and the tag is "Lobby|vpsep|abc". A string without the
                    // marker is used whole.
                    var name = chatroom.Split(new string[] { "|vpsep|" }, StringSplitOptions.None)[0];
                    var owner = room["room_owner"].ToString();
                    var chatters = room["chatters"].ToString();
                    var category = room["room_category"].ToString();
                    var url = room["url"].ToString();

                    // configure status
                    if (proStatus.Equals("private", StringComparison.OrdinalIgnoreCase))
                    {
                        // Index 1 is the "locked" image in imgRooms, index 0 "unlocked"; the
                        // status column shows only this icon, with empty text.
                        lockImageIndex = 1;
                    }

                    // configure category
                    switch (category.ToLower())
                    {
                        // Category values are matched in lower case against the service's names,
                        // which differ from tab captions for two tabs ("games" for Gaming, "shops"
                        // for Paintshops). A room with any other category is counted in the status
                        // text but shown nowhere.
                        case "official":

                            // create new listing item
                            var officialItem = new ListViewItem(string.Empty, lockImageIndex);
                            officialItem.SubItems.Add(name);
                            officialItem.SubItems.Add(chatters);
                            officialItem.SubItems.Add(owner);
                            officialItem.SubItems.Add(url);
                            officialItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstOfficial.Items.Add(officialItem);
                            break;

                        case "community":

                            // create new listing item
                            var communityItem = new ListViewItem(string.Empty, lockImageIndex);
                            communityItem.SubItems.Add(name);
                            communityItem.SubItems.Add(chatters);
                            communityItem.SubItems.Add(owner);
                            communityItem.SubItems.Add(url);
                            communityItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstCommunity.Items.Add(communityItem);
                            break;

                        case "events":

                            // create new listing item
                            var eventItem = new ListViewItem(string.Empty, lockImageIndex);
                            eventItem.SubItems.Add(name);
                            eventItem.SubItems.Add(chatters);
                            eventItem.SubItems.Add(owner);
                            eventItem.SubItems.Add(url);
                            eventItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstEvents.Items.Add(eventItem);
                            break;

                        case "games":

                            // create new listing item
                            var gameItem = new ListViewItem(string.Empty, lockImageIndex);
                            gameItem.SubItems.Add(name);
                            gameItem.SubItems.Add(chatters);
                            gameItem.SubItems.Add(owner);
                            gameItem.SubItems.Add(url);
                            gameItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstGames.Items.Add(gameItem);
                            break;

                        case "shops":

                            // create new listing item
                            var shopItem = new ListViewItem(string.Empty, lockImageIndex);
                            shopItem.SubItems.Add(name);
                            shopItem.SubItems.Add(chatters);
                            shopItem.SubItems.Add(owner);
                            shopItem.SubItems.Add(url);
                            shopItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstShops.Items.Add(shopItem);
                            break;

                        case "temporary":

                            // create new listing item
                            var temporaryItem = new ListViewItem(string.Empty, lockImageIndex);
                            temporaryItem.SubItems.Add(name);
                            temporaryItem.SubItems.Add(chatters);
                            temporaryItem.SubItems.Add(owner);
                            temporaryItem.SubItems.Add(url);
                            temporaryItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstTemp.Items.Add(temporaryItem);
                            break;

                        case "favorites":

                            // create new listing item
                            var favoriteItem = new ListViewItem(string.Empty, lockImageIndex);
                            favoriteItem.SubItems.Add(name);
                            favoriteItem.SubItems.Add(chatters);
                            favoriteItem.SubItems.Add(owner);
                            favoriteItem.SubItems.Add(url);
                            favoriteItem.Tag = chatroom;

                            // add item to list
                            formRoomDirectory.lstFavorites.Items.Add(favoriteItem);
                            break;
                    }

                    // set item for listing
                    formRoomDirectory.lstOfficial.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstCommunity.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstEvents.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstGames.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstShops.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstTemp.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                    formRoomDirectory.lstFavorites.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                }
            }
        }

        /// <summary>
        /// Interprets API chatroom data from favorites listing and displays them in the directory.
        /// </summary>
        /// <param name="response">The handled API response.</param>
        public static void AddFavorites(JsonNode response)
        {
            // convert from node
            var rooms = (JArray)JsonConvert.DeserializeObject(response["response"].ToString());

            // configure room count
            switch (rooms.Count)
            {
                case 0:
                    formRoomDirectory.StatusListing.Text = "No chatrooms found";
                    break;
                case 1:
                    formRoomDirectory.StatusListing.Text = $"Showing {rooms.Count} chatroom";
                    break;
                default:
                    formRoomDirectory.StatusListing.Text = $"Showing {rooms.Count} chatrooms";
                    break;
            }

            // iterate through rooms
            foreach (var room in rooms.Cast<JObject>())
            {
                // assign if all room fields are defined
                if (room["room"]["protected_room"] != null && room["room"]["room"] != null && room["room"]["room_owner"] != null && room["room"]["chatters"] != null && room["room"]["url"] != null)
                {
                    // track locked room image
                    int lockImageIndex = 0;

                    // get room status
                    var proStatus = FendaTroUtilityOperations.ConvertRoomProtectionStatus(Convert.ToBoolean(room["room"]["protected_room"]));
                    // The tag keeps the full room string rather than the display name because
                    // JoinRoom sends the tag as the join target.
                    var chatroom = room["room"]["room"].ToString();
                    var name = chatroom.Split(new string[] { "|vpsep|" }, StringSplitOptions.None)[0];
                    var owner = room["room"]["room_owner"].ToString();
                    var chatters = room["room"]["chatters"].ToString();
                    var url = room["room"]["url"].ToString();

                    // configure status
                    if (proStatus.Equals("private", StringComparison.OrdinalIgnoreCase))
                    {
                        lockImageIndex = 1;
                    }

                    // create new listing item
                    var item = new ListViewItem(string.Empty, lockImageIndex);
                    item.SubItems.Add(name);
                    item.SubItems.Add(chatters);
                    item.SubItems.Add(owner);
                    item.SubItems.Add(url);
                    item.Tag = chatroom;

                    // add item to list
                    formRoomDirectory.lstFavorites.Items.Add(item);

                    // set item for listing
                    formRoomDirectory.lstFavorites.ListViewItemSorter = new ListViewItemComparer(2, SortOrder.Descending);
                }
            }
        }

        /// <summary>
        /// Defines behaviors and events for refresh room listings button click.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private async void ButtonRefresh_Click(object sender, EventArgs e)
        {
            // determine current state
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // update room listing based on the current category
                switch (DirectoryTabBox.SelectedTab.Text.ToLower())
                {
                    // Tab captions are matched in lower case, so renaming a tab's Text in the
                    // designer silently disables refresh for it; the same holds for the join
                    // switch and the temporary check on right-click.
                    case "official":

                        // clear rooms and start request
                        lstOfficial.Items.Clear();
                        // The list is cleared before the request, so it stays empty if the call
                        // yields no rooms; rows are added only by the response handler, never
                        // here.
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "official");
                        break;

                    case "community":

                        // clear rooms and start request
                        lstCommunity.Items.Clear();
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "community");
                        break;

                    case "events":

                        // clear rooms and start request
                        lstEvents.Items.Clear();
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "events");
                        break;

                    case "gaming":

                        // clear rooms and start request
                        lstGames.Items.Clear();
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "games");
                        break;

                    case "paintshops":

                        // clear rooms and start request
                        lstShops.Items.Clear();
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "shops");
                        break;

                    case "temporary":

                        // clear rooms and start request
                        lstTemp.Items.Clear();
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_CATEGORY_CHATROOMS, "temporary");
                        break;

                    case "favorites":

                        // clear rooms and start request
                        lstFavorites.Items.Clear();
                        // Favourites come from their own endpoint with an empty argument, and
                        // their response is expected in the nested shape read by AddFavorites.
                        await FendaTroAPIOperations.APIGet(FendaTroEnvironmentManager.API_REQUEST_FAVORITES, "");
                        break;

                    default:
                        break;
                }

                // send server stats
                FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendServerStatsRequest());
            }
        }

        /// <summary>
        /// Defines behaviors and events for join chatroom button click.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void ButtonJoin_Click(object sender, EventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                // configure button actions for active tab
                switch (DirectoryTabBox.SelectedTab.Text.ToLower())
                {
                    case "official":
                        JoinRoom(lstOfficial);
                        break;

                    case "community":
                        JoinRoom(lstCommunity);
                        break;

                    case "events":
                        JoinRoom(lstEvents);
                        break;

                    case "gaming":
                        JoinRoom(lstGames);
                        break;

                    case "paintshops":
                        JoinRoom(lstShops);
                        break;

                    case "temporary":
                        JoinRoom(lstTemp);
                        break;

                    case "favorites":
                        JoinRoom(lstFavorites);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Defines behaviors and events for manage chatrooms button click.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void ButtonCreate_Click(object sender, EventArgs e)
        {
            // The manage form opens before this form closes.
            FendaTroUtilityOperations.OpenForm<FrmAccountOptions>(this);

            // close this form
            Close();
        }

        /// <summary>
        /// Defines behaviors and events for a list view double click.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void CategoryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // trigger the room JOIN button click event
            ButtonJoin.PerformClick();
        }

        /// <summary>
        /// A comparer class used to sort listview items.
        /// </summary>
        public class ListViewItemComparer : IComparer
        {
            // define sort getters/setters
            private readonly int sortColumn;
            private readonly SortOrder sortBy;

            // initial comparer
            private readonly CaseInsensitiveComparer objCompare;

            // comparer constructor method
            public ListViewItemComparer(int column, SortOrder order)
            {
                // set case insensitive and define column/sort order
                objCompare = new CaseInsensitiveComparer();
                // Only Ascending and Descending give an order; SortOrder.None makes every pair
                // compare equal.
                sortBy = order;
                sortColumn = column;
            }

            // list sorting method
            public int Compare(object x, object y)
            {
                // define object row sorter
                int sorter = objCompare.Compare(
                    (int.Parse(((ListViewItem)x).SubItems[sortColumn].Text)),
                    (int.Parse(((ListViewItem)y).SubItems[sortColumn].Text))
                );

                // determine sort order
                if (sortBy == SortOrder.Ascending)
                    return sorter;
                else if (sortBy == SortOrder.Descending)
                    return -sorter;
                else return 0;
            }
        }

        /// <summary>
        /// Defines behaviors and events for list view column heading clicks.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void CategoryList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // get sender as listview
            var lv = sender as ListView;

            // confirm it is a listview
            if (lv != null)
            {
                // set sort order
                if (lv.Sorting == SortOrder.Ascending)
                {
                    // The list's own Sorting property just flips between ascending and descending;
                    // the custom comparer below does the actual ordering and always sorts the
                    // Chatting column, whichever header was clicked.
                    lv.Sorting = SortOrder.Descending;
                }
                else
                {
                    lv.Sorting = SortOrder.Ascending;
                }

                // sort the chatting column in ascending or descending order
                lv.ListViewItemSorter = new ListViewItemComparer(2, lv.Sorting);
            }
        }

        /// <summary>
        /// Defines behaviors and events for directory tab selection change.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void DirectoryTabBox_Selected(object sender, TabControlEventArgs e)
        {
            // make sure event is valid
            if (e != null && e.TabPage != null)
            {
                // check if logged in
                if (FendaTroSessionManager.IsClientSessionActive())
                {
                    // refresh chatroom listing
                    ButtonRefresh.PerformClick();
                }
            }
        }

        /// <summary>
        /// Defines behaviors and events for right-click option -> favorites menu.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private async void FavoritesMenu_Click(object sender, EventArgs e)
        {
            // make sure we are logged in
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem != null)
                {
                    ContextMenuStrip omenu = menuItem.Owner as ContextMenuStrip;
                    if (omenu != null)
                    {
                        // SourceControl gives the list that was right-clicked, since one context
                        // menu is shared by six category lists.
                        if (omenu.SourceControl is ListView lView)
                        {
                            if (lView.SelectedItems.Count > 0 && (lView.SelectedItems[0].SubItems.Count > 1))
                            {
                                // get name
                                var name = lView.SelectedItems[0].SubItems[1].Text;

                                // if not null, continue
                                if (!string.IsNullOrWhiteSpace(name))
                                {
                                    // define API payload
                                    FendaTroAPIOperations.formFields.Add("favorites-room-name", name);
                                    var payload = FendaTroAPIOperations.ConvertFormFields();
                                    await FendaTroAPIOperations.APIPost(FendaTroEnvironmentManager.API_CREATE_FAVORITE, payload);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defines behaviors and events for right-click option -> favorites remove click.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private async void FavoritesRemove_Click(object sender, EventArgs e)
        {
            // make sure we are logged in
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
                if (menuItem != null)
                {
                    ContextMenuStrip omenu = menuItem.Owner as ContextMenuStrip;
                    if (omenu != null)
                    {
                        if (omenu.SourceControl is ListView lView)
                        {
                            if (lView.SelectedItems.Count > 0 && (lView.SelectedItems[0].SubItems.Count > 1))
                            {
                                // get name
                                var name = lView.SelectedItems[0].SubItems[1].Text;

                                // if not null, continue
                                if (!string.IsNullOrWhiteSpace(name))
                                {
                                    // define API payload
                                    FendaTroAPIOperations.formFields.Add("favorites-room-name", name);
                                    var payload = FendaTroAPIOperations.ConvertFormFields();
                                    await FendaTroAPIOperations.APIPut(FendaTroEnvironmentManager.API_DELETE_FAVORITE, payload);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defines behavior for displaying right-click menu options.
        /// </summary>
        /// <param name="sender">Object calling the event.</param>
        /// <param name="e">A list of the event's package arguments.</param>
        private void CategoryRightClick_Opening(object sender, CancelEventArgs e)
        {
            // if right-click happens from temporary, disable favorite option
            if (DirectoryTabBox.SelectedTab.Text.Equals("temporary", StringComparison.OrdinalIgnoreCase))
            {
                // Returning here leaves the item disabled until the menu next opens on another
                // tab, where the line below enables it again.
                FavoritesMenu.Enabled = false;
                return;
            }

            // enable option in all other tabs
            FavoritesMenu.Enabled = true;
        }
    }
}
