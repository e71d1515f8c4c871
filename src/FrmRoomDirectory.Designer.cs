namespace FendaTro
{
    partial class FrmRoomDirectory
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Forms

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRoomDirectory));
            this.imgRooms = new System.Windows.Forms.ImageList(components);
            this.ButtonRefresh = new System.Windows.Forms.Button();
            this.ButtonJoin = new System.Windows.Forms.Button();
            this.ButtonCreate = new System.Windows.Forms.Button();
            this.DirectoryTabBox = new System.Windows.Forms.TabControl();
            this.tabOfficial = new System.Windows.Forms.TabPage();
            this.lstOfficial = new System.Windows.Forms.ListView();
            this.OfficialStatus = new System.Windows.Forms.ColumnHeader();
            this.OfficialChatroom = new System.Windows.Forms.ColumnHeader();
            this.OfficialChatting = new System.Windows.Forms.ColumnHeader();
            this.OfficialOwner = new System.Windows.Forms.ColumnHeader();
            this.OfficialURL = new System.Windows.Forms.ColumnHeader();
            this.CategoryRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FavoritesMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCommunity = new System.Windows.Forms.TabPage();
            this.lstCommunity = new System.Windows.Forms.ListView();
            this.CommunityStatus = new System.Windows.Forms.ColumnHeader();
            this.CommunityChatroom = new System.Windows.Forms.ColumnHeader();
            this.CommunityChatting = new System.Windows.Forms.ColumnHeader();
            this.CommunityOwner = new System.Windows.Forms.ColumnHeader();
            this.CommunityURL = new System.Windows.Forms.ColumnHeader();
            this.tabEvents = new System.Windows.Forms.TabPage();
            this.lstEvents = new System.Windows.Forms.ListView();
            this.EventStatus = new System.Windows.Forms.ColumnHeader();
            this.EventChatroom = new System.Windows.Forms.ColumnHeader();
            this.EventChatting = new System.Windows.Forms.ColumnHeader();
            this.EventOwner = new System.Windows.Forms.ColumnHeader();
            this.EventURL = new System.Windows.Forms.ColumnHeader();
            this.tabGames = new System.Windows.Forms.TabPage();
            this.lstGames = new System.Windows.Forms.ListView();
            this.GamingStatus = new System.Windows.Forms.ColumnHeader();
            this.GamingChatroom = new System.Windows.Forms.ColumnHeader();
            this.GamingChatting = new System.Windows.Forms.ColumnHeader();
            this.GamingOwner = new System.Windows.Forms.ColumnHeader();
            this.GamingURL = new System.Windows.Forms.ColumnHeader();
            this.tabPaint = new System.Windows.Forms.TabPage();
            this.lstShops = new System.Windows.Forms.ListView();
            this.PaintshopStatus = new System.Windows.Forms.ColumnHeader();
            this.PaintshopChatroom = new System.Windows.Forms.ColumnHeader();
            this.PaintshopChatting = new System.Windows.Forms.ColumnHeader();
            this.PaintshopOwner = new System.Windows.Forms.ColumnHeader();
            this.PaintshopURL = new System.Windows.Forms.ColumnHeader();
            this.tabTemp = new System.Windows.Forms.TabPage();
            this.lstTemp = new System.Windows.Forms.ListView();
            this.TemporaryStatus = new System.Windows.Forms.ColumnHeader();
            this.TemporaryChatroom = new System.Windows.Forms.ColumnHeader();
            this.TemporaryChatting = new System.Windows.Forms.ColumnHeader();
            this.TemporaryOwner = new System.Windows.Forms.ColumnHeader();
            this.TemporaryURL = new System.Windows.Forms.ColumnHeader();
            this.tabFavs = new System.Windows.Forms.TabPage();
            this.lstFavorites = new System.Windows.Forms.ListView();
            this.FavoriteStatus = new System.Windows.Forms.ColumnHeader();
            this.FavoriteChatroom = new System.Windows.Forms.ColumnHeader();
            this.FavoriteChatting = new System.Windows.Forms.ColumnHeader();
            this.FavoriteOwner = new System.Windows.Forms.ColumnHeader();
            this.FavoriteURL = new System.Windows.Forms.ColumnHeader();
            this.FavoritesRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.FavoritesRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tabImages = new System.Windows.Forms.ImageList(components);
            this.dirStrip = new System.Windows.Forms.StatusStrip();
            this.StatusOnlineNow = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusListing = new System.Windows.Forms.ToolStripStatusLabel();
            this.DirectoryTabBox.SuspendLayout();
            this.tabOfficial.SuspendLayout();
            this.CategoryRightClick.SuspendLayout();
            this.tabCommunity.SuspendLayout();
            this.tabEvents.SuspendLayout();
            this.tabGames.SuspendLayout();
            this.tabPaint.SuspendLayout();
            this.tabTemp.SuspendLayout();
            this.tabFavs.SuspendLayout();
            this.FavoritesRightClick.SuspendLayout();
            this.dirStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgRooms
            // 
            this.imgRooms.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgRooms.ImageStream")));
            this.imgRooms.TransparentColor = System.Drawing.Color.Transparent;
            this.imgRooms.Images.SetKeyName(0, "unlocked");
            this.imgRooms.Images.SetKeyName(1, "locked");
            this.imgRooms.Images.SetKeyName(2, "main");
            this.imgRooms.Images.SetKeyName(3, "usersonline");
            // 
            // ButtonRefresh
            // 
            this.ButtonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonRefresh.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ButtonRefresh.Location = new System.Drawing.Point(16, 536);
            this.ButtonRefresh.Name = "ButtonRefresh";
            this.ButtonRefresh.Size = new System.Drawing.Size(136, 38);
            this.ButtonRefresh.TabIndex = 2;
            this.ButtonRefresh.Text = "Refresh Listing";
            this.ButtonRefresh.UseVisualStyleBackColor = true;
            this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
            // 
            // ButtonJoin
            // 
            this.ButtonJoin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonJoin.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ButtonJoin.Location = new System.Drawing.Point(899, 536);
            this.ButtonJoin.Name = "ButtonJoin";
            this.ButtonJoin.Size = new System.Drawing.Size(135, 38);
            this.ButtonJoin.TabIndex = 3;
            this.ButtonJoin.Text = "Join Chatroom";
            this.ButtonJoin.UseVisualStyleBackColor = true;
            this.ButtonJoin.Click += new System.EventHandler(this.ButtonJoin_Click);
            // 
            // ButtonCreate
            // 
            this.ButtonCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ButtonCreate.Location = new System.Drawing.Point(757, 536);
            this.ButtonCreate.Name = "ButtonCreate";
            this.ButtonCreate.Size = new System.Drawing.Size(136, 38);
            this.ButtonCreate.TabIndex = 4;
            this.ButtonCreate.Text = "Manage Chatrooms";
            this.ButtonCreate.UseVisualStyleBackColor = true;
            this.ButtonCreate.Click += new System.EventHandler(this.ButtonCreate_Click);
            // 
            // DirectoryTabBox
            // 
            this.DirectoryTabBox.Controls.Add(this.tabOfficial);
            this.DirectoryTabBox.Controls.Add(this.tabCommunity);
            this.DirectoryTabBox.Controls.Add(this.tabEvents);
            this.DirectoryTabBox.Controls.Add(this.tabGames);
            this.DirectoryTabBox.Controls.Add(this.tabPaint);
            this.DirectoryTabBox.Controls.Add(this.tabTemp);
            this.DirectoryTabBox.Controls.Add(this.tabFavs);
            this.DirectoryTabBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DirectoryTabBox.ImageList = this.tabImages;
            this.DirectoryTabBox.Location = new System.Drawing.Point(12, 12);
            this.DirectoryTabBox.Name = "DirectoryTabBox";
            this.DirectoryTabBox.Padding = new System.Drawing.Point(8, 9);
            this.DirectoryTabBox.SelectedIndex = 0;
            this.DirectoryTabBox.Size = new System.Drawing.Size(1026, 518);
            this.DirectoryTabBox.TabIndex = 5;
            this.DirectoryTabBox.Selected += new System.Windows.Forms.TabControlEventHandler(this.DirectoryTabBox_Selected);
            // 
            // tabOfficial
            // 
            this.tabOfficial.Controls.Add(this.lstOfficial);
            this.tabOfficial.ImageIndex = 0;
            this.tabOfficial.Location = new System.Drawing.Point(4, 43);
            this.tabOfficial.Name = "tabOfficial";
            this.tabOfficial.Padding = new System.Windows.Forms.Padding(3);
            this.tabOfficial.Size = new System.Drawing.Size(1018, 471);
            this.tabOfficial.TabIndex = 0;
            this.tabOfficial.Text = "Official";
            this.tabOfficial.UseVisualStyleBackColor = true;
            // 
            // lstOfficial
            // 
            this.lstOfficial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstOfficial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstOfficial.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OfficialStatus,
            this.OfficialChatroom,
            this.OfficialChatting,
            this.OfficialOwner,
            this.OfficialURL});
            this.lstOfficial.ContextMenuStrip = this.CategoryRightClick;
            this.lstOfficial.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstOfficial.ForeColor = System.Drawing.Color.White;
            this.lstOfficial.FullRowSelect = true;
            this.lstOfficial.HideSelection = false;
            this.lstOfficial.LargeImageList = this.imgRooms;
            this.lstOfficial.Location = new System.Drawing.Point(3, 3);
            this.lstOfficial.MultiSelect = false;
            this.lstOfficial.Name = "lstOfficial";
            this.lstOfficial.ShowGroups = false;
            this.lstOfficial.Size = new System.Drawing.Size(1012, 465);
            this.lstOfficial.SmallImageList = this.imgRooms;
            this.lstOfficial.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.lstOfficial.TabIndex = 4;
            this.lstOfficial.UseCompatibleStateImageBehavior = false;
            this.lstOfficial.View = System.Windows.Forms.View.SmallIcon;
            // 
            // OfficialStatus
            // 
            this.OfficialStatus.Text = "Status";
            this.OfficialStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OfficialChatroom
            // 
            this.OfficialChatroom.Text = "Chatroom";
            this.OfficialChatroom.Width = 225;
            // 
            // OfficialChatting
            // 
            this.OfficialChatting.Text = "Chatting";
            this.OfficialChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OfficialChatting.Width = 75;
            // 
            // OfficialOwner
            // 
            this.OfficialOwner.Text = "Owner";
            this.OfficialOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OfficialOwner.Width = 150;
            // 
            // OfficialURL
            // 
            this.OfficialURL.Text = "URL";
            this.OfficialURL.Width = 475;
            // 
            // CategoryRightClick
            // 
            this.CategoryRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FavoritesMenu});
            this.CategoryRightClick.Name = "CategoryRightClick";
            this.CategoryRightClick.Size = new System.Drawing.Size(142, 26);
            this.CategoryRightClick.Opening += new System.ComponentModel.CancelEventHandler(this.CategoryRightClick_Opening);
            // 
            // FavoritesMenu
            // 
            this.FavoritesMenu.Image = ((System.Drawing.Image)(resources.GetObject("FavoritesMenu.Image")));
            this.FavoritesMenu.Name = "FavoritesMenu";
            this.FavoritesMenu.Size = new System.Drawing.Size(141, 22);
            this.FavoritesMenu.Text = "Add Favorite";
            this.FavoritesMenu.Click += new System.EventHandler(this.FavoritesMenu_Click);
            // 
            // tabCommunity
            // 
            this.tabCommunity.Controls.Add(this.lstCommunity);
            this.tabCommunity.ImageIndex = 1;
            this.tabCommunity.Location = new System.Drawing.Point(4, 43);
            this.tabCommunity.Name = "tabCommunity";
            this.tabCommunity.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommunity.Size = new System.Drawing.Size(1018, 471);
            this.tabCommunity.TabIndex = 1;
            this.tabCommunity.Text = "Community";
            this.tabCommunity.UseVisualStyleBackColor = true;
            // 
            // lstCommunity
            // 
            this.lstCommunity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstCommunity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstCommunity.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CommunityStatus,
            this.CommunityChatroom,
            this.CommunityChatting,
            this.CommunityOwner,
            this.CommunityURL});
            this.lstCommunity.ContextMenuStrip = this.CategoryRightClick;
            this.lstCommunity.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstCommunity.ForeColor = System.Drawing.Color.White;
            this.lstCommunity.FullRowSelect = true;
            this.lstCommunity.HideSelection = false;
            this.lstCommunity.LargeImageList = this.imgRooms;
            this.lstCommunity.Location = new System.Drawing.Point(3, 3);
            this.lstCommunity.MultiSelect = false;
            this.lstCommunity.Name = "lstCommunity";
            this.lstCommunity.ShowGroups = false;
            this.lstCommunity.Size = new System.Drawing.Size(1012, 465);
            this.lstCommunity.SmallImageList = this.imgRooms;
            this.lstCommunity.TabIndex = 3;
            this.lstCommunity.UseCompatibleStateImageBehavior = false;
            this.lstCommunity.View = System.Windows.Forms.View.SmallIcon;
            // 
            // CommunityStatus
            // 
            this.CommunityStatus.Text = "Status";
            this.CommunityStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CommunityChatroom
            // 
            this.CommunityChatroom.Text = "Chatroom";
            this.CommunityChatroom.Width = 225;
            // 
            // CommunityChatting
            // 
            this.CommunityChatting.Text = "Chatting";
            this.CommunityChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CommunityChatting.Width = 75;
            // 
            // CommunityOwner
            // 
            this.CommunityOwner.Text = "Owner";
            this.CommunityOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CommunityOwner.Width = 150;
            // 
            // CommunityURL
            // 
            this.CommunityURL.Text = "URL";
            this.CommunityURL.Width = 475;
            // 
            // tabEvents
            // 
            this.tabEvents.Controls.Add(this.lstEvents);
            this.tabEvents.ImageIndex = 2;
            this.tabEvents.Location = new System.Drawing.Point(4, 43);
            this.tabEvents.Name = "tabEvents";
            this.tabEvents.Size = new System.Drawing.Size(1018, 471);
            this.tabEvents.TabIndex = 2;
            this.tabEvents.Text = "Events";
            this.tabEvents.UseVisualStyleBackColor = true;
            // 
            // lstEvents
            // 
            this.lstEvents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.EventStatus,
            this.EventChatroom,
            this.EventChatting,
            this.EventOwner,
            this.EventURL});
            this.lstEvents.ContextMenuStrip = this.CategoryRightClick;
            this.lstEvents.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstEvents.ForeColor = System.Drawing.Color.White;
            this.lstEvents.FullRowSelect = true;
            this.lstEvents.HideSelection = false;
            this.lstEvents.LargeImageList = this.imgRooms;
            this.lstEvents.Location = new System.Drawing.Point(3, 3);
            this.lstEvents.MultiSelect = false;
            this.lstEvents.Name = "lstEvents";
            this.lstEvents.ShowGroups = false;
            this.lstEvents.Size = new System.Drawing.Size(1012, 465);
            this.lstEvents.SmallImageList = this.imgRooms;
            this.lstEvents.TabIndex = 3;
            this.lstEvents.UseCompatibleStateImageBehavior = false;
            this.lstEvents.View = System.Windows.Forms.View.SmallIcon;
            // 
            // EventStatus
            // 
            this.EventStatus.Text = "Status";
            this.EventStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EventChatroom
            // 
            this.EventChatroom.Text = "Chatroom";
            this.EventChatroom.Width = 225;
            // 
            // EventChatting
            // 
            this.EventChatting.Text = "Chatting";
            this.EventChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EventChatting.Width = 75;
            // 
            // EventOwner
            // 
            this.EventOwner.Text = "Owner";
            this.EventOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EventOwner.Width = 150;
            // 
            // EventURL
            // 
            this.EventURL.Text = "URL";
            this.EventURL.Width = 475;
            // 
            // tabGames
            // 
            this.tabGames.Controls.Add(this.lstGames);
            this.tabGames.ImageIndex = 3;
            this.tabGames.Location = new System.Drawing.Point(4, 43);
            this.tabGames.Name = "tabGames";
            this.tabGames.Size = new System.Drawing.Size(1018, 471);
            this.tabGames.TabIndex = 3;
            this.tabGames.Text = "Gaming";
            this.tabGames.UseVisualStyleBackColor = true;
            // 
            // lstGames
            // 
            this.lstGames.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstGames.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.GamingStatus,
            this.GamingChatroom,
            this.GamingChatting,
            this.GamingOwner,
            this.GamingURL});
            this.lstGames.ContextMenuStrip = this.CategoryRightClick;
            this.lstGames.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstGames.ForeColor = System.Drawing.Color.White;
            this.lstGames.FullRowSelect = true;
            this.lstGames.HideSelection = false;
            this.lstGames.LargeImageList = this.imgRooms;
            this.lstGames.Location = new System.Drawing.Point(3, 3);
            this.lstGames.MultiSelect = false;
            this.lstGames.Name = "lstGames";
            this.lstGames.ShowGroups = false;
            this.lstGames.Size = new System.Drawing.Size(1012, 465);
            this.lstGames.SmallImageList = this.imgRooms;
            this.lstGames.TabIndex = 3;
            this.lstGames.UseCompatibleStateImageBehavior = false;
            this.lstGames.View = System.Windows.Forms.View.SmallIcon;
            // 
            // GamingStatus
            // 
            this.GamingStatus.Text = "Status";
            this.GamingStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GamingChatroom
            // 
            this.GamingChatroom.Text = "Chatroom";
            this.GamingChatroom.Width = 225;
            // 
            // GamingChatting
            // 
            this.GamingChatting.Text = "Chatting";
            this.GamingChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GamingChatting.Width = 75;
            // 
            // GamingOwner
            // 
            this.GamingOwner.Text = "Owner";
            this.GamingOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GamingOwner.Width = 150;
            // 
            // GamingURL
            // 
            this.GamingURL.Text = "URL";
            this.GamingURL.Width = 475;
            // 
            // tabPaint
            // 
            this.tabPaint.Controls.Add(this.lstShops);
            this.tabPaint.ImageIndex = 4;
            this.tabPaint.Location = new System.Drawing.Point(4, 43);
            this.tabPaint.Name = "tabPaint";
            this.tabPaint.Size = new System.Drawing.Size(1018, 471);
            this.tabPaint.TabIndex = 4;
            this.tabPaint.Text = "Paintshops";
            this.tabPaint.UseVisualStyleBackColor = true;
            // 
            // lstShops
            // 
            this.lstShops.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstShops.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstShops.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.PaintshopStatus,
            this.PaintshopChatroom,
            this.PaintshopChatting,
            this.PaintshopOwner,
            this.PaintshopURL});
            this.lstShops.ContextMenuStrip = this.CategoryRightClick;
            this.lstShops.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstShops.ForeColor = System.Drawing.Color.White;
            this.lstShops.FullRowSelect = true;
            this.lstShops.HideSelection = false;
            this.lstShops.LargeImageList = this.imgRooms;
            this.lstShops.Location = new System.Drawing.Point(3, 3);
            this.lstShops.MultiSelect = false;
            this.lstShops.Name = "lstShops";
            this.lstShops.ShowGroups = false;
            this.lstShops.Size = new System.Drawing.Size(1012, 465);
            this.lstShops.SmallImageList = this.imgRooms;
            this.lstShops.TabIndex = 3;
            this.lstShops.UseCompatibleStateImageBehavior = false;
            this.lstShops.View = System.Windows.Forms.View.SmallIcon;
            // 
            // PaintshopStatus
            // 
            this.PaintshopStatus.Text = "Status";
            this.PaintshopStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PaintshopChatroom
            // 
            this.PaintshopChatroom.Text = "Chatroom";
            this.PaintshopChatroom.Width = 225;
            // 
            // PaintshopChatting
            // 
            this.PaintshopChatting.Text = "Chatting";
            this.PaintshopChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaintshopChatting.Width = 75;
            // 
            // PaintshopOwner
            // 
            this.PaintshopOwner.Text = "Owner";
            this.PaintshopOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaintshopOwner.Width = 150;
            // 
            // PaintshopURL
            // 
            this.PaintshopURL.Text = "URL";
            this.PaintshopURL.Width = 475;
            // 
            // tabTemp
            // 
            this.tabTemp.Controls.Add(this.lstTemp);
            this.tabTemp.ImageIndex = 5;
            this.tabTemp.Location = new System.Drawing.Point(4, 43);
            this.tabTemp.Name = "tabTemp";
            this.tabTemp.Size = new System.Drawing.Size(1018, 471);
            this.tabTemp.TabIndex = 6;
            this.tabTemp.Text = "Temporary";
            this.tabTemp.UseVisualStyleBackColor = true;
            // 
            // lstTemp
            // 
            this.lstTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstTemp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.TemporaryStatus,
            this.TemporaryChatroom,
            this.TemporaryChatting,
            this.TemporaryOwner,
            this.TemporaryURL});
            this.lstTemp.ContextMenuStrip = this.CategoryRightClick;
            this.lstTemp.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstTemp.ForeColor = System.Drawing.Color.White;
            this.lstTemp.FullRowSelect = true;
            this.lstTemp.HideSelection = false;
            this.lstTemp.LargeImageList = this.imgRooms;
            this.lstTemp.Location = new System.Drawing.Point(3, 3);
            this.lstTemp.MultiSelect = false;
            this.lstTemp.Name = "lstTemp";
            this.lstTemp.ShowGroups = false;
            this.lstTemp.Size = new System.Drawing.Size(1012, 465);
            this.lstTemp.SmallImageList = this.imgRooms;
            this.lstTemp.TabIndex = 5;
            this.lstTemp.UseCompatibleStateImageBehavior = false;
            this.lstTemp.View = System.Windows.Forms.View.SmallIcon;
            // 
            // TemporaryStatus
            // 
            this.TemporaryStatus.Text = "Status";
            this.TemporaryStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TemporaryChatroom
            // 
            this.TemporaryChatroom.Text = "Chatroom";
            this.TemporaryChatroom.Width = 225;
            // 
            // TemporaryChatting
            // 
            this.TemporaryChatting.Text = "Chatting";
            this.TemporaryChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TemporaryChatting.Width = 75;
            // 
            // TemporaryOwner
            // 
            this.TemporaryOwner.Text = "Owner";
            this.TemporaryOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TemporaryOwner.Width = 150;
            // 
            // TemporaryURL
            // 
            this.TemporaryURL.Text = "URL";
            this.TemporaryURL.Width = 475;
            // 
            // tabFavs
            // 
            this.tabFavs.Controls.Add(this.lstFavorites);
            this.tabFavs.ImageIndex = 6;
            this.tabFavs.Location = new System.Drawing.Point(4, 43);
            this.tabFavs.Name = "tabFavs";
            this.tabFavs.Padding = new System.Windows.Forms.Padding(3);
            this.tabFavs.Size = new System.Drawing.Size(1018, 471);
            this.tabFavs.TabIndex = 5;
            this.tabFavs.Text = "Favorites";
            this.tabFavs.UseVisualStyleBackColor = true;
            // 
            // lstFavorites
            // 
            this.lstFavorites.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(36)))), ((int)(((byte)(45)))));
            this.lstFavorites.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstFavorites.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.FavoriteStatus,
            this.FavoriteChatroom,
            this.FavoriteChatting,
            this.FavoriteOwner,
            this.FavoriteURL});
            this.lstFavorites.ContextMenuStrip = this.FavoritesRightClick;
            this.lstFavorites.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lstFavorites.ForeColor = System.Drawing.Color.White;
            this.lstFavorites.FullRowSelect = true;
            this.lstFavorites.HideSelection = false;
            this.lstFavorites.LargeImageList = this.imgRooms;
            this.lstFavorites.Location = new System.Drawing.Point(3, 3);
            this.lstFavorites.MultiSelect = false;
            this.lstFavorites.Name = "lstFavorites";
            this.lstFavorites.ShowGroups = false;
            this.lstFavorites.Size = new System.Drawing.Size(1012, 465);
            this.lstFavorites.SmallImageList = this.imgRooms;
            this.lstFavorites.TabIndex = 6;
            this.lstFavorites.UseCompatibleStateImageBehavior = false;
            this.lstFavorites.View = System.Windows.Forms.View.SmallIcon;
            // 
            // FavoriteStatus
            // 
            this.FavoriteStatus.Text = "Status";
            this.FavoriteStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FavoriteChatroom
            // 
            this.FavoriteChatroom.Text = "Chatroom";
            this.FavoriteChatroom.Width = 225;
            // 
            // FavoriteChatting
            // 
            this.FavoriteChatting.Text = "Chatting";
            this.FavoriteChatting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FavoriteChatting.Width = 75;
            // 
            // FavoriteOwner
            // 
            this.FavoriteOwner.Text = "Owner";
            this.FavoriteOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FavoriteOwner.Width = 150;
            // 
            // FavoriteURL
            // 
            this.FavoriteURL.Text = "URL";
            this.FavoriteURL.Width = 475;
            // 
            // FavoritesRightClick
            // 
            this.FavoritesRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FavoritesRemove});
            this.FavoritesRightClick.Name = "CategoryRightClick";
            this.FavoritesRightClick.Size = new System.Drawing.Size(163, 26);
            // 
            // FavoritesRemove
            // 
            this.FavoritesRemove.Image = ((System.Drawing.Image)(resources.GetObject("FavoritesRemove.Image")));
            this.FavoritesRemove.Name = "FavoritesRemove";
            this.FavoritesRemove.Size = new System.Drawing.Size(162, 22);
            this.FavoritesRemove.Text = "Remove Favorite";
            this.FavoritesRemove.Click += new System.EventHandler(this.FavoritesRemove_Click);
            // 
            // tabImages
            // 
            this.tabImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("tabImages.ImageStream")));
            this.tabImages.TransparentColor = System.Drawing.Color.Transparent;
            this.tabImages.Images.SetKeyName(0, "official");
            this.tabImages.Images.SetKeyName(1, "community");
            this.tabImages.Images.SetKeyName(2, "events");
            this.tabImages.Images.SetKeyName(3, "games");
            this.tabImages.Images.SetKeyName(4, "themes");
            this.tabImages.Images.SetKeyName(5, "houseunlock");
            this.tabImages.Images.SetKeyName(6, "favorites");
            // 
            // dirStrip
            // 
            this.dirStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dirStrip.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dirStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusOnlineNow,
            this.StatusListing});
            this.dirStrip.Location = new System.Drawing.Point(0, 590);
            this.dirStrip.Name = "dirStrip";
            this.dirStrip.Size = new System.Drawing.Size(1048, 26);
            this.dirStrip.TabIndex = 6;
            this.dirStrip.Text = "statusStrip1";
            // 
            // StatusOnlineNow
            // 
            this.StatusOnlineNow.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.StatusOnlineNow.Image = ((System.Drawing.Image)(resources.GetObject("StatusOnlineNow.Image")));
            this.StatusOnlineNow.Name = "StatusOnlineNow";
            this.StatusOnlineNow.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.StatusOnlineNow.Size = new System.Drawing.Size(93, 21);
            this.StatusOnlineNow.Text = "Offline";
            // 
            // StatusListing
            // 
            this.StatusListing.Image = ((System.Drawing.Image)(resources.GetObject("StatusListing.Image")));
            this.StatusListing.Name = "StatusListing";
            this.StatusListing.Size = new System.Drawing.Size(155, 21);
            this.StatusListing.Text = "Browse chatrooms";
            // 
            // FrmRoomDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1048, 616);
            this.Controls.Add(this.dirStrip);
            this.Controls.Add(this.DirectoryTabBox);
            this.Controls.Add(this.ButtonCreate);
            this.Controls.Add(this.ButtonJoin);
            this.Controls.Add(this.ButtonRefresh);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRoomDirectory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VPlaces > Room Directory";
            this.Load += new System.EventHandler(this.FrmRoomDirectory_Load);
            this.DirectoryTabBox.ResumeLayout(false);
            this.tabOfficial.ResumeLayout(false);
            this.CategoryRightClick.ResumeLayout(false);
            this.tabCommunity.ResumeLayout(false);
            this.tabEvents.ResumeLayout(false);
            this.tabGames.ResumeLayout(false);
            this.tabPaint.ResumeLayout(false);
            this.tabTemp.ResumeLayout(false);
            this.tabFavs.ResumeLayout(false);
            this.FavoritesRightClick.ResumeLayout(false);
            this.dirStrip.ResumeLayout(false);
            this.dirStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.ImageList imgRooms;
        public System.Windows.Forms.Button ButtonRefresh;
        private System.Windows.Forms.Button ButtonJoin;
        private System.Windows.Forms.Button ButtonCreate;
        public System.Windows.Forms.StatusStrip dirStrip;
        public System.Windows.Forms.ToolStripStatusLabel StatusOnlineNow;
        private System.Windows.Forms.ToolStripStatusLabel StatusListing;
        private System.Windows.Forms.TabControl DirectoryTabBox;
        private System.Windows.Forms.TabPage tabOfficial;
        private System.Windows.Forms.TabPage tabCommunity;
        private System.Windows.Forms.TabPage tabEvents;
        private System.Windows.Forms.TabPage tabGames;
        private System.Windows.Forms.ImageList tabImages;
        private System.Windows.Forms.TabPage tabPaint;
        private System.Windows.Forms.TabPage tabFavs;
        public System.Windows.Forms.ListView lstCommunity;
        private System.Windows.Forms.ColumnHeader CommunityStatus;
        private System.Windows.Forms.ColumnHeader CommunityChatroom;
        private System.Windows.Forms.ColumnHeader CommunityChatting;
        private System.Windows.Forms.ColumnHeader CommunityOwner;
        private System.Windows.Forms.ColumnHeader CommunityURL;
        public System.Windows.Forms.ListView lstEvents;
        private System.Windows.Forms.ColumnHeader EventStatus;
        private System.Windows.Forms.ColumnHeader EventChatroom;
        private System.Windows.Forms.ColumnHeader EventChatting;
        private System.Windows.Forms.ColumnHeader EventOwner;
        private System.Windows.Forms.ColumnHeader EventURL;
        public System.Windows.Forms.ListView lstGames;
        private System.Windows.Forms.ColumnHeader GamingStatus;
        private System.Windows.Forms.ColumnHeader GamingChatroom;
        private System.Windows.Forms.ColumnHeader GamingChatting;
        private System.Windows.Forms.ColumnHeader GamingOwner;
        private System.Windows.Forms.ColumnHeader GamingURL;
        public System.Windows.Forms.ListView lstShops;
        private System.Windows.Forms.ColumnHeader PaintshopStatus;
        private System.Windows.Forms.ColumnHeader PaintshopChatroom;
        private System.Windows.Forms.ColumnHeader PaintshopChatting;
        private System.Windows.Forms.ColumnHeader PaintshopOwner;
        private System.Windows.Forms.ColumnHeader PaintshopURL;
        private System.Windows.Forms.TabPage tabTemp;
        public System.Windows.Forms.ListView lstOfficial;
        private System.Windows.Forms.ColumnHeader OfficialStatus;
        private System.Windows.Forms.ColumnHeader OfficialChatroom;
        private System.Windows.Forms.ColumnHeader OfficialChatting;
        private System.Windows.Forms.ColumnHeader OfficialOwner;
        private System.Windows.Forms.ColumnHeader OfficialURL;
        public System.Windows.Forms.ListView lstTemp;
        private System.Windows.Forms.ColumnHeader TemporaryStatus;
        private System.Windows.Forms.ColumnHeader TemporaryChatroom;
        private System.Windows.Forms.ColumnHeader TemporaryChatting;
        private System.Windows.Forms.ColumnHeader TemporaryOwner;
        private System.Windows.Forms.ColumnHeader TemporaryURL;
        private System.Windows.Forms.ContextMenuStrip CategoryRightClick;
        private System.Windows.Forms.ToolStripMenuItem FavoritesMenu;
        public System.Windows.Forms.ListView lstFavorites;
        private System.Windows.Forms.ColumnHeader FavoriteStatus;
        private System.Windows.Forms.ColumnHeader FavoriteChatroom;
        private System.Windows.Forms.ColumnHeader FavoriteChatting;
        private System.Windows.Forms.ColumnHeader FavoriteOwner;
        private System.Windows.Forms.ColumnHeader FavoriteURL;
        private System.Windows.Forms.ContextMenuStrip FavoritesRightClick;
        private System.Windows.Forms.ToolStripMenuItem FavoritesRemove;
    }
}
