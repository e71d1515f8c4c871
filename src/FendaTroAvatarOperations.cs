/*
 * Creates, loads, places, scales and uploads the avatar picture boxes that sit over the chat
 * WebView2 on the one client form, and handles their menus and the dragging of the local avatar. A
 * position is kept as a percentage of the free travel room, which is the browser size minus the
 * avatar size. UpdateAvatarPosition and PositionAvatars turn those percentages into pixels, and
 * LocalAvatar_MouseUp turns a dropped pixel spot back into percentages for the server and the
 * saved settings. Each box's Tag holds its unscaled loaded image: the load path and
 * Avatar_LoadCompleted set it, and SmartScale and UndoSmartScale size boxes from it. Image uploads
 * from a chosen file or a flip go out as a multipart PUT to the profile update API.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel;
using Microsoft.Web.WebView2.WinForms;

namespace FendaTro
{
    /// <summary>
    /// Every member is static and reaches controls through FrmClient.formClient, so each call acts
    /// on that single form instance and its shared avatar state.
    /// </summary>
    class FendaTroAvatarOperations
    {
        /* Convert base64 string to an image object. */
        public static Image Base64ToImage(string b64String)
        {
            // The stream is left open for the image's lifetime, as GDI+ may still read from it
            // when the image is drawn or saved.
            MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(b64String));
            // A string that is not valid base64 throws FormatException from
            // Convert.FromBase64String before any stream or image is created.
            return Image.FromStream(memoryStream);
        }

        /* Convert an image object to base64 string. */
        public static string ImageToBase64(Image imageData)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // Saving in RawFormat keeps the encoding the image was decoded from, so a PNG
                // comes back as PNG bytes rather than being re-encoded.
                imageData.Save(memoryStream, imageData.RawFormat);
                // InsertLineBreaks puts a break every 76 characters; Convert.FromBase64String
                // ignores whitespace, so Base64ToImage can read this output back.
                return Convert.ToBase64String(memoryStream.ToArray(), Base64FormattingOptions.InsertLineBreaks);
            }
        }

        /* Create an avatar. */
        public static PictureBox CreateUserAvatar(string username, string avatar)
        {
            // The form's PbTyping box only supplies the typing bubble image, and each new bubble
            // below shows that same Image object.
            PictureBox typingBubbleControl =
                FrmClient.formClient.PbTyping;

            ToolTip avatarToolTipControl =
                FrmClient.formClient.AvatarToolTip;

            if (typingBubbleControl == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[CreateUserAvatar]: The typing bubble control could not be resolved!");
                return null;
            }

            if (typingBubbleControl == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[CreateUserAvatar]: The avatar tooltip control could not be resolved!");
                return null;
            }

            // The comparison ignores case. The local user reuses the form's LocalAvatar box and
            // its menu, while every other user gets a PictureBox and menu built here.
            if (username.Equals(FendaTroSessionManager.ClientUsername, StringComparison.OrdinalIgnoreCase))
            {
                PictureBox localAvatar = FrmClient.formClient.LocalAvatar;
                ContextMenuStrip localAvatarRightClickMenu = FrmClient.formClient.LocalAvatarRightClick;

                if (localAvatar == null)
                {
                    FendaTroNotificationOperations.ShowLogNotification(
                        "[CreateUserAvatar]: The local avatar control could not be resolved!");
                    return null;
                }

                if (localAvatarRightClickMenu == null)
                {
                    FendaTroNotificationOperations.ShowLogNotification(
                        "[CreateUserAvatar]: The local avatar menu control could not be resolved!");
                    return null;
                }

                // Name carries the username because Avatar_LoadCompleted checks it against the
                // ignore list and Avatar_MouseDoubleClick requests the profile by it.
                localAvatar.Name = username;
                localAvatar.Visible = false;
                // With WaitOnLoad true, PictureBox.LoadAsync loads synchronously, so Image is
                // already set when the finally block copies it into Tag.
                localAvatar.WaitOnLoad = true;
                localAvatar.ErrorImage = Properties.Resources.loading;
                // AutoSize makes the box take the loaded image's size; SmartScale later switches
                // to StretchImage to set its own size.
                localAvatar.SizeMode = PictureBoxSizeMode.AutoSize;
                localAvatar.ContextMenuStrip = localAvatarRightClickMenu;
                // The shared local menu gets the username as Name and Tag, matching the remote
                // menus, which read the owner's Name to find their user.
                localAvatar.ContextMenuStrip.Name = username;
                localAvatar.ContextMenuStrip.Tag = username;
                // Each handler is removed before it is added, so calling this again for the same
                // reused LocalAvatar leaves exactly one subscription. Removing a handler that is
                // not attached does nothing.
                localAvatar.LoadProgressChanged -= Avatar_LoadProgressChanged;
                localAvatar.LoadProgressChanged += Avatar_LoadProgressChanged;
                localAvatar.LoadCompleted -= Avatar_LoadCompleted;
                localAvatar.LoadCompleted += Avatar_LoadCompleted;
                localAvatar.MouseDoubleClick -= Avatar_MouseDoubleClick;
                localAvatar.MouseDoubleClick += Avatar_MouseDoubleClick;

                /* Typing bubble. */
                PictureBox typingBubble = new PictureBox
                {
                    Name = "typingBubble",
                    Visible = false,
                    BackColor = Color.Transparent,
                    Image = typingBubbleControl.Image,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };

                // Hovering the avatar shows the username.
                avatarToolTipControl.SetToolTip(localAvatar, username);
                // The typing bubble is a child control named "typingBubble" and starts hidden. The
                // reused avatar's bubble from an earlier call is disposed, so it holds just one.
                localAvatar.Controls["typingBubble"]?.Dispose();
                localAvatar.Controls.Add(typingBubble);

                try
                {
                    // The URL is SERVICE_DOMAIN with the avatar path appended directly, with no
                    // separator added, so the path must fit onto the domain as given.
                    localAvatar.LoadAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + avatar);
                }
                catch
                {
                    // Any exception from the load leaves the loading picture in place of the
                    // avatar.
                    localAvatar.Image = Properties.Resources.loading;
                }
                finally
                {
                    // This runs whether or not the load succeeded, so Tag always has the image
                    // being shown, which SmartScale needs as its base size.
                    localAvatar.Tag = localAvatar.Image;
                }

                // The box is still hidden; ToggleAvatars or the caller makes it visible.
                return localAvatar;
            }
            else
            {
                // Each remote user gets a separate menu whose Name and Tag hold the username.
                // RemoteRightClickMenu_ItemClicked reads the owner's Name to know whose avatar was
                // clicked.
                ContextMenuStrip contextMenu = new ContextMenuStrip
                {
                    Name = username,
                    Tag = username
                };

                // On a newly created menu the removals find nothing and do nothing; only the
                // additions take effect.
                contextMenu.ItemClicked -= RemoteRightClickMenu_ItemClicked;
                contextMenu.ItemClicked += RemoteRightClickMenu_ItemClicked;
                contextMenu.Opening -= RemoteRightClickMenu_Opening;
                contextMenu.Opening += RemoteRightClickMenu_Opening;
                // The item texts are matched by the Opening and ItemClicked handlers, both
                // ignoring case, so renaming an item here breaks those handlers. Opening renames
                // Ignore and Hook to Unignore and Unhook, and back.
                contextMenu.Items.Add("View Profile", Properties.Resources.account);
                contextMenu.Items.Add("Send Message", Properties.Resources.newmessage);
                contextMenu.Items.Add("Save Avatar", Properties.Resources.saveavatar);
                // The "-" entry becomes a ToolStripSeparator instead of a clickable item.
                contextMenu.Items.Add("-");
                contextMenu.Items.Add("Hook", Properties.Resources.hook1);
                contextMenu.Items.Add("Ignore", Properties.Resources.ignore);

                // This box is set up like the local one: it starts hidden, loads synchronously,
                // autosizes and uses the loading picture when loading fails.
                PictureBox remoteAvatar = new PictureBox
                {
                    Name = username,
                    Visible = false,
                    WaitOnLoad = true,
                    ErrorImage = Properties.Resources.loading,
                    SizeMode = PictureBoxSizeMode.AutoSize,
                    ContextMenuStrip = contextMenu
                };

                remoteAvatar.LoadCompleted -= Avatar_LoadCompleted;
                remoteAvatar.LoadCompleted += Avatar_LoadCompleted;
                remoteAvatar.LoadProgressChanged -= Avatar_LoadProgressChanged;
                remoteAvatar.LoadProgressChanged += Avatar_LoadProgressChanged;
                remoteAvatar.MouseDoubleClick -= Avatar_MouseDoubleClick;
                remoteAvatar.MouseDoubleClick += Avatar_MouseDoubleClick;

                PictureBox typingBubble = new PictureBox
                {
                    Name = "typingBubble",
                    Visible = false,
                    BackColor = Color.Transparent,
                    Image = typingBubbleControl.Image,
                    SizeMode = PictureBoxSizeMode.AutoSize
                };

                avatarToolTipControl.SetToolTip(remoteAvatar, username);
                // The box is new, so it has no earlier bubble to dispose, unlike the local path.
                remoteAvatar.Controls.Add(typingBubble);

                try
                {
                    // The URL is built the same way as for the local avatar.
                    remoteAvatar.LoadAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + avatar);
                }
                catch
                {
                    remoteAvatar.Image = Properties.Resources.loading;
                }
                finally
                {
                    // Tag is set here so Avatar_LoadCompleted, called next, can replace Image with
                    // the ignore picture while Tag keeps the real one.
                    remoteAvatar.Tag = remoteAvatar.Image;
                }

                // WaitOnLoad is true and Mono raises no LoadCompleted for such a load, so the
                // handler's work (ignore picture for an ignored user) is done now, after Tag is set.
                Avatar_LoadCompleted(remoteAvatar, null);

                // The caller receives a hidden box with its menu, tooltip, bubble and handlers
                // attached.
                return remoteAvatar;
            }
        }

        /* Update avatar image. */
        public static void UpdateAvatarImage(string username, string avatar)
        {
            // A blank username or avatar path is logged and nothing changes.
            if (string.IsNullOrWhiteSpace(username))
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarImage]: Invalid username!");
                return;
            }

            if (string.IsNullOrWhiteSpace(avatar))
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarImage]: Invalid avatar!");
                return;
            }

            // The user must already have an avatar box from CreateUserAvatar; this only reloads
            // the image into that box.
            FendaTroRoomUser clientRoomUserInfo =
                FendaTroRoomUser.GetRoomUser(username);

            if (clientRoomUserInfo == null ||
                clientRoomUserInfo.Avatar == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarImage]: Invalid room user!");
                return;
            }

            // The box was created with WaitOnLoad set, so this call returns only after the new
            // image is loaded.
            clientRoomUserInfo.Avatar.LoadAsync(FendaTroEnvironmentManager.SERVICE_DOMAIN + avatar);

            // The loaded image is in place, so a box that Smart Scaling left stretched takes its
            // own size, as a new avatar does; a hooked one keeps the hook size.
            if (!clientRoomUserInfo.IsHooked && clientRoomUserInfo.Avatar.Image != null)
            {
                // For example, a box stretched to 75 by 60 from a 100 by 80 image goes back to 100
                // by 80 before any rescale.
                clientRoomUserInfo.Avatar.Size = clientRoomUserInfo.Avatar.Image.Size;
            }

            // WaitOnLoad is true, so the new image is in place here. Mono raises no LoadCompleted
            // for such a load, so the handler's work (Tag, ignore picture, position) is done now.
            Avatar_LoadCompleted(clientRoomUserInfo.Avatar, null);

            // With Smart Scaling on, the box is scaled from the new image kept in Tag.
            if (Properties.Settings.Default.EnableSmartScaling)
            {
                // Tag holds the new image by now, so scaling starts from the new size and not the
                // old one.
                SmartScale();
            }

            // The same username and avatar path are passed on to ShowProfileAvatar.
            FendaTroUtilityOperations.ShowProfileAvatar(username, avatar);
        }

        /* Update avatar position. */
        public static void UpdateAvatarPosition(string username, double newX, double newY)
        {
            // newX and newY are percentages of the travel room; values from 0 to 100 keep the box
            // inside the browser.
            if (string.IsNullOrWhiteSpace(username))
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarPosition]: Invalid username!");
                return;
            }

            WebView2 webBrowserControl =
                FrmClient.formClient.WebBrowser;
            FendaTroRoomUser clientRoomUserInfo =
                FendaTroRoomUser.GetRoomUser(username);

            if (webBrowserControl == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarPosition]: The web browser control could not be resolved!");
                return;
            }

            if (clientRoomUserInfo == null ||
                clientRoomUserInfo.Avatar == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UpdateAvatarPosition]: Invalid room user!");
                return;
            }

            // The percentages are stored before any pixel math, so PositionAvatars can place the
            // avatar again after a resize or rescale.
            clientRoomUserInfo.NormalizedAvatarXCoordinate = newX;
            clientRoomUserInfo.NormalizedAvatarYCoordinate = newY;

            double avatarWidth = clientRoomUserInfo.Avatar.Width;
            double avatarHeight = clientRoomUserInfo.Avatar.Height;
            double browserWidth = webBrowserControl.Width;
            double browserHeight = webBrowserControl.Height;

            // For example, newX 50 with a browser 800 wide and an avatar 100 wide gives 50 * 700 /
            // 100 = 350, so the avatar spans 350 to 450 and is centred. newX 0 puts it flush left,
            // and 100 puts it flush right at 700.
            double positionX = (newX * (browserWidth - avatarWidth)) / 100.0;
            double positionY = (newY * (browserHeight - avatarHeight)) / 100.0;

            // Math.Round rounds halves to even, so 350.5 becomes 350 and 351.5 becomes 352.
            clientRoomUserInfo.Avatar.Location = new Point((int)Math.Round(positionX), (int)Math.Round(positionY));
        }

        /* Position avatar. */
        public static void PositionAvatars()
        {
            WebView2 webBrowserControl =
                FrmClient.formClient.WebBrowser;
            // Collects the hooked users who are also their hook's host, so PositionHooks can run
            // once after every avatar has been placed.
            List<FendaTroRoomUser> chatroomHostUserList = new List<FendaTroRoomUser>();

            if (webBrowserControl == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[PositionAvatars]: The web browser control could not be resolved!");
                return;
            }

            if (FendaTroRoomUser.ChatroomUsers == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[PositionAvatars]: The chatroom user list could not be resolved!");
                return;
            }

            // Scaling runs first because the widths and heights read below must be the scaled
            // sizes for the percentages to map correctly.
            if (Properties.Settings.Default.EnableSmartScaling)
            {
                SmartScale();
            }

            foreach (FendaTroRoomUser clientRoomUserInfo in FendaTroRoomUser.ChatroomUsers)
            {
                // Users with no avatar box are skipped and are not counted as hosts.
                if (clientRoomUserInfo == null ||
                    clientRoomUserInfo.Avatar == null)
                {
                    continue;
                }

                /* Chatroom host users. */
                if (clientRoomUserInfo.IsHooked && clientRoomUserInfo.Username.Equals(clientRoomUserInfo.HookHost, StringComparison.OrdinalIgnoreCase))
                {
                    chatroomHostUserList.Add(clientRoomUserInfo);
                }

                double avatarWidth = clientRoomUserInfo.Avatar.Width;
                double avatarHeight = clientRoomUserInfo.Avatar.Height;
                double browserWidth = webBrowserControl.Width;
                double browserHeight = webBrowserControl.Height;

                // This is the same percentage-to-pixel mapping as in UpdateAvatarPosition, using
                // each user's stored percentages.
                double positionX = (clientRoomUserInfo.NormalizedAvatarXCoordinate * (browserWidth - avatarWidth)) / 100.0;
                double positionY = (clientRoomUserInfo.NormalizedAvatarYCoordinate * (browserHeight - avatarHeight)) / 100.0;

                // The clamp keeps the box within the browser. If the avatar is wider than the
                // browser, browserWidth - avatarWidth is negative, so Min gives a negative value
                // and Max raises it to 0. For example, a browser 80 wide and an avatar 100 wide
                // place the avatar at 0.
                positionX = Math.Max(0, Math.Min(browserWidth - avatarWidth, positionX));
                positionY = Math.Max(0, Math.Min(browserHeight - avatarHeight, positionY));

                clientRoomUserInfo.Avatar.Location = new Point((int)Math.Round(positionX), (int)Math.Round(positionY));
            }

            // Hooks are placed only after every avatar has its final location for this pass.
            FendaTroHookOperations.PositionHooks(chatroomHostUserList);

            chatroomHostUserList.Clear();
        }

        /* Smart Scaling. */
        public static void SmartScale()
        {
            WebView2 webBrowserControl =
                FrmClient.formClient.WebBrowser;

            if (webBrowserControl == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[SmartScale]: The web browser control could not be resolved!");
                return;
            }

            if (FendaTroRoomUser.ChatroomUsers == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[SmartScale]: The chatroom user list could not be resolved!");
                return;
            }

            // Taking the smaller ratio scales width and height by one factor, which keeps each
            // avatar's proportions. For example, with a default size of 800 by 600 and a browser
            // of 1200 by 450, the ratios are 1.5 and 0.75, so the factor is 0.75.
            double scaleFactor = Math.Min(
                (double)webBrowserControl.Width / FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_WIDTH,
                (double)webBrowserControl.Height / FendaTroEnvironmentManager.CLIENT_DEFAULT_BROWSER_HEIGHT);

            foreach (FendaTroRoomUser clientRoomUserInfo in FendaTroRoomUser.ChatroomUsers)
            {
                // A box with no Tag has no known base image size, so it is left alone.
                if (clientRoomUserInfo == null ||
                    clientRoomUserInfo.Avatar == null ||
                    clientRoomUserInfo.Avatar.Tag == null)
                {
                    continue;
                }

                // StretchImage lets the box take the size set below; AutoSize would hold it at the
                // image's own size.
                clientRoomUserInfo.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;

                // The size is reset to a base first, HOOK_SIZE for a hooked avatar or the Tag
                // image's size otherwise. Because of this reset, repeated calls do not compound
                // the factor.
                if (clientRoomUserInfo.IsHooked)
                {
                    clientRoomUserInfo.Avatar.Size = FendaTroEnvironmentManager.HOOK_SIZE;
                }
                else
                {
                    clientRoomUserInfo.Avatar.Size = ((Image)clientRoomUserInfo.Avatar.Tag).Size;
                }

                // For example, a 100 by 80 base with a factor of 0.75 becomes 75 by 60.
                clientRoomUserInfo.Avatar.Width = (int)Math.Round(clientRoomUserInfo.Avatar.Width * scaleFactor);
                clientRoomUserInfo.Avatar.Height = (int)Math.Round(clientRoomUserInfo.Avatar.Height * scaleFactor);
            }
        }

        /* Undo Smart Scaling. */
        public static void UndoSmartScale()
        {
            // Only the user list is needed, because sizes go back to their bases without any
            // browser-derived factor.
            if (FendaTroRoomUser.ChatroomUsers == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[UndoSmartScale]: The chatroom user list could not be resolved!");
                return;
            }

            foreach (FendaTroRoomUser clientRoomUserInfo in FendaTroRoomUser.ChatroomUsers)
            {
                if (clientRoomUserInfo == null ||
                    clientRoomUserInfo.Avatar == null ||
                    clientRoomUserInfo.Avatar.Tag == null)
                {
                    continue;
                }

                // StretchImage stays on, so a box whose size equals the Tag image draws at its
                // natural size, while a hooked box keeps HOOK_SIZE.
                clientRoomUserInfo.Avatar.SizeMode = PictureBoxSizeMode.StretchImage;
                
                if (clientRoomUserInfo.IsHooked)
                {
                    clientRoomUserInfo.Avatar.Size = FendaTroEnvironmentManager.HOOK_SIZE;
                }
                else
                {
                    clientRoomUserInfo.Avatar.Size = ((Image)clientRoomUserInfo.Avatar.Tag).Size;
                }
            }
        }

        /* Update local avatar. */
        public async static void UpdateLocalAvatarImage()
        {
            using (OpenFileDialog imageDialog = new OpenFileDialog())
            {
                imageDialog.Title = "Choose an avatar";
                // The filter lists PNG, JPEG and GIF only; the chosen extension also sets the
                // upload's content type below.
                imageDialog.Filter = "Image Files|*.png;*.jpg;*.jpeg;*.gif";
                imageDialog.Multiselect = false;
                imageDialog.RestoreDirectory = true;

                if (imageDialog.ShowDialog() == DialogResult.OK &&
                    imageDialog.CheckPathExists &&
                    imageDialog.CheckFileExists)
                {

                    // Disposing the StreamContent disposes the file stream, so the file is closed
                    // when the inner using block ends.
                    using (MultipartFormDataContent formData = new MultipartFormDataContent())
                    {
                        using (StreamContent httpStream = new StreamContent(File.OpenRead(imageDialog.FileName)))
                        {
                            // The content type comes from the extension. For example, "photo.jpg"
                            // gives ".jpg", which splits to "jpg" and becomes "image/jpg".
                            httpStream.Headers.ContentType =
                                new MediaTypeHeaderValue("image/" +
                                Path.GetExtension(imageDialog.FileName).Split('.')[1]);

                            // The file goes in the "avatar" form field under its own file name,
                            // and the request type travels in a separate text field.
                            formData.Add(httpStream, "avatar", Path.GetFileName(imageDialog.FileName));
                            formData.Add(new StringContent("external_avatar_update"), "profileupdate-request-type");

                            // Awaiting inside the using blocks keeps the stream and form data open
                            // until the PUT finishes.
                            await FendaTroAPIOperations.APIPutMulti(
                                FendaTroEnvironmentManager.API_UPDATE_PROFILE, formData);
                        }
                    }
                }
            }
        }

        /* Save remote avatar. */
        public static void SaveRemoteAvatarImage(string username)
        {
            using (SaveFileDialog imageDialog = new SaveFileDialog())
            {
                imageDialog.RestoreDirectory = true;
                imageDialog.Title = "Choose an avatar";
                imageDialog.Filter = "Image Files|*.png;*.jpg;*.jpeg;*.gif";
                // Next(1000, 9999) excludes its upper bound, so the suggested name is "avatar"
                // followed by a number from 1000 to 9998.
                imageDialog.FileName = string.Format("avatar{0}", new Random().Next(1000, 9999));

                // A blank username ends the method quietly after the dialog closes, with nothing
                // logged.
                if (imageDialog.ShowDialog() == DialogResult.OK &&
                    imageDialog.CheckPathExists &&
                    !string.IsNullOrWhiteSpace(username))
                {
                    FendaTroRoomUser clientRoomUserInfo =
                        FendaTroRoomUser.GetRoomUser(username);

                    if (clientRoomUserInfo == null ||
                        clientRoomUserInfo.Avatar == null)
                    {
                        FendaTroNotificationOperations.ShowLogNotification(
                            "[SaveRemoteAvatarImage]: Invalid room user!");
                        return;
                    }

                    // The saved picture is whatever Image holds now. For an ignored user that is
                    // the ignore picture, because the loaded image is kept in Tag. Image.Save with
                    // only a path uses the image's own format, not the extension typed in the
                    // dialog.
                    clientRoomUserInfo.Avatar.Image.Save(imageDialog.FileName);
                }
            }
        }

        /* Toggle avatar visibility. */
        public static void ToggleAvatars(bool visible)
        {
            if (FendaTroRoomUser.ChatroomUsers == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[ToggleAvatars]: The chatroom user list could not be resolved!");
                return;
            }

            foreach (FendaTroRoomUser clientRoomUserInfo in FendaTroRoomUser.ChatroomUsers)
            {
                // Users observing the chatroom are skipped, so their avatars keep their current
                // visibility.
                if (clientRoomUserInfo == null ||
                    clientRoomUserInfo.Avatar == null ||
                    clientRoomUserInfo.IsObservingChatroom)
                {
                    continue;
                }

                // Only Visible changes; each box keeps its position and size.
                clientRoomUserInfo.Avatar.Visible = visible;
            }
        }

        /* Flip local avatar. */
        public async static void FlipAvatar(string direction)
        {
            FendaTroRoomUser clientRoomUserInfo =
                FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);

            // The local user's box must exist and hold a loaded image, because that image is
            // flipped and uploaded.
            if (clientRoomUserInfo == null ||
                clientRoomUserInfo.Avatar == null ||
                clientRoomUserInfo.Avatar.Image == null)
            {
                FendaTroNotificationOperations.ShowLogNotification(
                    "[FlipAvatar]: Invalid room user!");
                return;
            }

            using (PictureBox avatarFlip = new PictureBox())
            {
                // The temp file name is a new GUID with the extension of the avatar's
                // ImageLocation. For example, ".../me.png" gives "png", so the file is named
                // "<guid>.png".
                string tempPath = Path.Combine(Path.GetTempPath(), Path.ChangeExtension(
                    Guid.NewGuid().ToString(), Path.GetExtension(clientRoomUserInfo.Avatar.ImageLocation).Split('.')[1]));
                RotateFlipType rotateType;

                // The direction ignores case. "vertical" and any unknown value use Rotate180FlipX,
                // which gives the same result as a vertical flip, while "horizontal" mirrors left
                // to right.
                switch(direction.ToLower())
                {
                    case "vertical":
                        rotateType = RotateFlipType.Rotate180FlipX;
                        break;
                    case "horizontal":
                        rotateType = RotateFlipType.RotateNoneFlipX;
                        break;
                    default:
                        rotateType = RotateFlipType.Rotate180FlipX;
                        break;
                }

                // The avatar's own Image object is assigned here, not a copy, so RotateFlip
                // changes the image the local avatar holds in place.
                avatarFlip.Image = clientRoomUserInfo.Avatar.Image;
                avatarFlip.Image.RotateFlip(rotateType);
                // The flipped image is written out in its own format so it can be streamed as a
                // file upload.
                avatarFlip.Image.Save(tempPath);

                using (MultipartFormDataContent formData = new MultipartFormDataContent())
                {
                    using (StreamContent httpStream = new StreamContent(File.OpenRead(tempPath)))
                    {
                        // The content type is taken from the temp file's extension, the same way
                        // as in UpdateLocalAvatarImage.
                        httpStream.Headers.ContentType =
                            new MediaTypeHeaderValue("image/" +
                            Path.GetExtension(tempPath).Split('.')[1]);

                        formData.Add(httpStream, "avatar", Path.GetFileName(tempPath));
                        formData.Add(new StringContent("external_avatar_update"), "profileupdate-request-type");

                        // The upload uses the same form fields and endpoint as
                        // UpdateLocalAvatarImage.
                        await FendaTroAPIOperations.APIPutMulti(
                            FendaTroEnvironmentManager.API_UPDATE_PROFILE, formData);
                    }
                }

                // The delete comes after the using blocks have closed the file stream, since the
                // file could not be removed while it was still open.
                File.Delete(tempPath);
            }
        }

        /* Remote avatar right click menu opening. */
        public static void RemoteRightClickMenu_Opening(object sender, CancelEventArgs e)
        {
            // Each time the menu opens, its item texts, icons and enabled states are brought into
            // line with the ignore list and hook state. Nothing changes without an active session.
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                ContextMenuStrip contextMenu =
                    sender as ContextMenuStrip;

                if (contextMenu != null)
                {
                    FendaTroRoomUser clientRoomUserInfo =
                        FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);
                    // The remote user is found through the menu's Name, which CreateUserAvatar set
                    // to their username.
                    FendaTroRoomUser remoteClientRoomUserInfo =
                        FendaTroRoomUser.GetRoomUser(contextMenu.Name);

                    if (clientRoomUserInfo != null &&
                        remoteClientRoomUserInfo != null)
                    {
                        // The items are typed as dynamic so Text, Image and Enabled can be reached
                        // on every item, including the separator, without casting.
                        foreach (dynamic item in contextMenu.Items)
                        {
                            // The two ignore checks run in this order on the same item. Once an
                            // item is renamed to Unignore, the second check sees a listed user and
                            // leaves it alone, so it does not flip back.
                            if (item.Text.Equals("ignore", StringComparison.OrdinalIgnoreCase) &&
                                FendaTroSessionManager.ClientIgnoreList.Contains(remoteClientRoomUserInfo.Username))
                            {
                                item.Text = "Unignore";
                                item.Image = Properties.Resources.unignore;
                            }

                            if (item.Text.Equals("unignore", StringComparison.OrdinalIgnoreCase) &&
                                !FendaTroSessionManager.ClientIgnoreList.Contains(remoteClientRoomUserInfo.Username))
                            {
                                item.Text = "Ignore";
                                item.Image = Properties.Resources.ignore;
                            }

                            // Trace for two users who are not observing, where the remote user is
                            // hooked with the local one. The else-if fails because the remote user
                            // is hooked, the item is renamed to Unhook below, and the unhook block
                            // then enables it in the same pass.
                            if (item.Text.Equals("hook", StringComparison.OrdinalIgnoreCase))
                            {
                                if (clientRoomUserInfo.IsObservingChatroom ||
                                    remoteClientRoomUserInfo.IsObservingChatroom)
                                {
                                    item.Enabled = false;
                                }
                                else if(!clientRoomUserInfo.IsObservingChatroom &&
                                    !remoteClientRoomUserInfo.IsObservingChatroom &&
                                    !remoteClientRoomUserInfo.IsHooked)
                                {
                                    item.Enabled = true;
                                }
                                
                                if (remoteClientRoomUserInfo.IsHooked)
                                {
                                    if (remoteClientRoomUserInfo.HookGuest.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase)
                                        || remoteClientRoomUserInfo.HookHost.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase))
                                    {
                                        item.Text = "Unhook";
                                        item.Image = Properties.Resources.unhook;
                                    }
                                }

                                // When the remote user is hooked with someone other than the local
                                // user, the item stays "Hook" but is disabled.
                                if (remoteClientRoomUserInfo.IsHooked &&
                                    !remoteClientRoomUserInfo.HookGuest.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase) &&
                                    !remoteClientRoomUserInfo.HookHost.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase))
                                {
                                    item.Enabled = false;
                                }
                            }

                            // This block can also run on an item renamed to Unhook earlier in this
                            // iteration, so it settles that item's final state.
                            if (item.Text.Equals("unhook", StringComparison.OrdinalIgnoreCase))
                            {
                                if (clientRoomUserInfo.IsObservingChatroom ||
                                    remoteClientRoomUserInfo.IsObservingChatroom)
                                {
                                    item.Text = "Hook";
                                    item.Image = Properties.Resources.hook1;
                                    item.Enabled = false;
                                }
                                else if (!clientRoomUserInfo.IsObservingChatroom &&
                                    !remoteClientRoomUserInfo.IsObservingChatroom &&
                                    !remoteClientRoomUserInfo.IsHooked)
                                {
                                    // When neither user observes and the remote user is no longer
                                    // hooked, a leftover Unhook item goes back to an enabled Hook.
                                    item.Text = "Hook";
                                    item.Image = Properties.Resources.hook1;
                                    item.Enabled = true;
                                }

                                if (remoteClientRoomUserInfo.IsHooked)
                                {
                                    if (remoteClientRoomUserInfo.HookGuest.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase)
                                        || remoteClientRoomUserInfo.HookHost.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase))
                                    {
                                        item.Enabled = true;
                                    }
                                }

                                // A leftover Unhook item for a user now hooked with someone else
                                // goes back to Hook and is disabled.
                                if (remoteClientRoomUserInfo.IsHooked &&
                                    !remoteClientRoomUserInfo.HookGuest.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase) &&
                                    !remoteClientRoomUserInfo.HookHost.Equals(clientRoomUserInfo.Username, StringComparison.OrdinalIgnoreCase))
                                {
                                    item.Text = "Hook";
                                    item.Image = Properties.Resources.hook1;
                                    item.Enabled = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /* Remote avatar right click menu. */
        public static async void RemoteRightClickMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                ContextMenuStrip contextMenu =
                    sender as ContextMenuStrip;

                if (contextMenu != null)
                {
                    // The clicked item's owner is the per-user menu, whose Name holds the
                    // username.
                    string username = e.ClickedItem.Owner.Name;
                    // ToString on a ToolStripItem returns its Text, and lower-casing it lets the
                    // cases below match the menu's mixed-case labels.
                    string clickedItem = e.ClickedItem.ToString().ToLower();
                    FendaTroRoomUser remoteClientRoomUserInfo =
                        FendaTroRoomUser.GetRoomUser(username);

                    if (remoteClientRoomUserInfo != null)
                    {
                        switch (clickedItem)
                        {
                            /* View Profile. */
                            case "view profile":
                                {
                                    await FendaTroAPIOperations.APIGet(
                                        FendaTroEnvironmentManager.API_REQUEST_PROFILE, remoteClientRoomUserInfo.Username);
                                    break;
                                }

                            /* Ignore. */
                            case "ignore":
                                {
                                    // The ignore list is checked again because the menu text may
                                    // be out of date, so no request is sent for a user already
                                    // ignored.
                                    if (FendaTroSessionManager.ClientIgnoreList.Contains(remoteClientRoomUserInfo.Username))
                                    {
                                        break;
                                    }
                                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendIgnoreUserRequest(
                                        remoteClientRoomUserInfo.Username, true));
                                    break;
                                }

                            /* Unignore. */
                            case "unignore":
                                {
                                    // Likewise, nothing is sent to unignore a user who is not on
                                    // the ignore list.
                                    if (!FendaTroSessionManager.ClientIgnoreList.Contains(remoteClientRoomUserInfo.Username))
                                    {
                                        break;
                                    }
                                    FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendIgnoreUserRequest(
                                        remoteClientRoomUserInfo.Username, false));
                                    break;
                                }

                            /* Send message. */
                            case "send message":
                                {
                                    FendaTroIMOperations.CreateInstantMessageTab(FendaTroIMOperations.CreateInstantMessageGroupName(FendaTroSessionManager.ClientUsername,
                                        remoteClientRoomUserInfo.Username), true, "im");
                                    break;
                                }

                            /* Hook. */
                            case "hook":
                                {
                                    // A hook request is sent only when the remote user is not
                                    // already hooked.
                                    if (remoteClientRoomUserInfo.IsHooked)
                                    {
                                        break;
                                    }
                                    FendaTroHookOperations.SendHookRequest(remoteClientRoomUserInfo.Username, "right");
                                    break;
                                }

                            /* Unhook. */
                            case "unhook":
                                {
                                    if (!remoteClientRoomUserInfo.IsHooked)
                                    {
                                        break;
                                    }
                                    // The unhook request takes no username.
                                    FendaTroHookOperations.SendUnhookRequest();
                                    break;
                                }

                            /* Save Avatar. */
                            case "save avatar":
                                {
                                    // The menu is hidden first so it does not stay open behind the
                                    // modal save dialog.
                                    contextMenu.Hide();
                                    SaveRemoteAvatarImage(remoteClientRoomUserInfo.Username);
                                    break;
                                }

                            default:
                                break;
                        }
                    }
                }
            }
        }

        /* Avatar events handled below. */
        static void Avatar_LoadProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// Tag is copied from Image before any ignore picture replaces it, so Tag keeps the real
        /// avatar that SmartScale and saving rely on.
        /// </summary>
        static void Avatar_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            PictureBox avatarPictureBox =
                sender as PictureBox;

            if (avatarPictureBox != null &&
                avatarPictureBox.Image != null)
            {
                avatarPictureBox.Tag = avatarPictureBox.Image;

                if (FendaTroSessionManager.ClientIgnoreList.Contains(avatarPictureBox.Name))
                {
                    // The box is stretched to the real image's size before the swap, so the ignore
                    // picture fills the same space the avatar took.
                    avatarPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    avatarPictureBox.Size = avatarPictureBox.Image.Size;
                    avatarPictureBox.Image = Properties.Resources.ignoreAV;
                }

                // The box is clamped into the browser. For example, a box 100 wide at X 750 in an
                // 800-wide browser moves to Min(700, 750) = 700.
                double positionX = Math.Max(0, Math.Min(FrmClient.formClient.WebBrowser.Width - avatarPictureBox.Width, avatarPictureBox.Location.X));
                double positionY = Math.Max(0, Math.Min(FrmClient.formClient.WebBrowser.Height - avatarPictureBox.Height, avatarPictureBox.Location.Y));

                avatarPictureBox.Location = new Point((int)Math.Round(positionX), (int)Math.Round(positionY));
            }
        }
        static async void Avatar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click during an active session requests the profile of the user named
            // by the box's Name.
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (e.Button == MouseButtons.Left)
                {
                    PictureBox avatarPictureBox =
                    sender as PictureBox;

                    if (avatarPictureBox != null)
                    {
                        await FendaTroAPIOperations.APIGet(
                            FendaTroEnvironmentManager.API_REQUEST_PROFILE, avatarPictureBox.Name);
                    }
                }
            }
        }

        /* Local avatar events handled below. */
        static double avatarPreviousX;
        /// <summary>
        /// Together with avatarPreviousX, this holds the point inside the local avatar where the
        /// left button went down. MouseMove measures movement from that point.
        /// </summary>
        static double avatarPreviousY;
        /// <summary>
        /// Sets the move cursor and records the grab point in the avatar's own coordinates; e.X and
        /// e.Y are relative to the control.
        /// </summary>
        public static void LocalAvatar_MouseDown(object sender, MouseEventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (e.Button == MouseButtons.Left)
                {
                    FrmClient.formClient.Cursor = FendaTroHookOperations.moveCursor;
                    avatarPreviousX = e.X;
                    avatarPreviousY = e.Y;
                }
            }
        }
        /// <summary>
        /// e.X is relative to the avatar, which moves with the mouse, so e.X - avatarPreviousX is
        /// the movement since the last placement. For example, grabbing at X 10 and then seeing e.X
        /// 15 moves the avatar 5 pixels right, and the grab point is under the cursor again.
        /// </summary>
        public static void LocalAvatar_MouseMove(object sender, MouseEventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (e.Button == MouseButtons.Left)
                {
                    PictureBox clientAvatar = FrmClient.formClient.LocalAvatar;
                    WebView2 webBrowser = FrmClient.formClient.WebBrowser;

                    if (clientAvatar != null &&
                        webBrowser != null)
                    {
                        double moveX = clientAvatar.Location.X + (e.X - avatarPreviousX);
                        double moveY = clientAvatar.Location.Y + (e.Y - avatarPreviousY);

                        // The drag is clamped so the avatar cannot leave the browser, with the
                        // same bounds as PositionAvatars.
                        moveX = Math.Max(0, Math.Min(webBrowser.Width - clientAvatar.Width, moveX));
                        moveY = Math.Max(0, Math.Min(webBrowser.Height - clientAvatar.Height, moveY));

                        clientAvatar.Location = new Point((int)Math.Round(moveX), (int)Math.Round(moveY));

                        // DetectHook is called with false on each move, and with true only on the
                        // drop in MouseUp.
                        FendaTroHookOperations.DetectHook(false);
                    }
                }
            }
        }
        public static void LocalAvatar_MouseUp(object sender, MouseEventArgs e)
        {
            if (FendaTroSessionManager.IsClientSessionActive())
            {
                if (e.Button == MouseButtons.Left)
                {
                    PictureBox clientAvatar = FrmClient.formClient.LocalAvatar;
                    WebView2 webBrowser = FrmClient.formClient.WebBrowser;

                    if (clientAvatar != null &&
                        webBrowser != null)
                    {
                        FendaTroRoomUser clientRoomUserInfo =
                            FendaTroRoomUser.GetRoomUser(FendaTroSessionManager.ClientUsername);

                        // isAvatarHooked is cleared before DetectHook(true), so a true value read
                        // below can only have been set since this point.
                        FendaTroHookOperations.isAvatarHooked = false;

                        if (clientRoomUserInfo != null)
                        {
                            // This is the inverse of the mapping in UpdateAvatarPosition, so it
                            // gives a percentage of the free travel room rather than of the
                            // browser width. For example, X 400 in an 800-wide browser with a
                            // 100-wide avatar gives 400 / 700 * 100, about 57.14. If the avatar is
                            // as wide or tall as the browser, there is no room to travel and the
                            // position is 0, where the drag's clamp has put it.
                            double normalizedX = webBrowser.Width > clientAvatar.Width ? ((double)clientAvatar.Location.X /
                                (webBrowser.Width - clientAvatar.Width)) * 100 : 0;
                            double normalizedY = webBrowser.Height > clientAvatar.Height ? ((double)clientAvatar.Location.Y /
                                (webBrowser.Height - clientAvatar.Height)) * 100 : 0;

                            clientRoomUserInfo.NormalizedAvatarXCoordinate = normalizedX;
                            clientRoomUserInfo.NormalizedAvatarYCoordinate = normalizedY;

                            // The server receives the new percentages, so other clients can place
                            // this avatar through their own browser sizes.
                            FendaTroNetworkOperations.ClientSend(FendaTroSendOperations.SendAvatarChatroomPositionUpdateRequest(normalizedX, normalizedY));

                            FendaTroHookOperations.DetectHook(true);

                            // If the user was hooked but the drop left the flag unset, an unhook
                            // request is sent.
                            if (clientRoomUserInfo.IsHooked && !FendaTroHookOperations.isAvatarHooked)
                            {
                                FendaTroHookOperations.SendUnhookRequest();
                            }

                            FrmClient.formClient.Cursor = Cursors.Default;
                            // The percentages are also saved to the user settings, and Save writes
                            // them out.
                            Properties.Settings.Default.AvatarXCoordinate = normalizedX;
                            Properties.Settings.Default.AvatarYCoordinate = normalizedY;
                            Properties.Settings.Default.Save();
                        }
                    }
                }
            }
        }
    }
}
