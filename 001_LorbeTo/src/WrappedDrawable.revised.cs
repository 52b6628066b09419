/*
 * Builds a fixed catalog of icon handles, each pairing an Android drawable resource id with a
 * full-color flag, and hands them out through parameterless static factories. Every factory checks
 * its own static field, creates the item on its first call, and returns that same object on every
 * later call. Items reach the rest of the code either as IconItem values or, through the implicit
 * conversion, as Icon2 values built by Icon2.Create. The flag is false for most entries and true
 * for Verified and for a block near the end. ToString exposes only the numeric id.
 */
using _Microsoft.Android.Resource.Designer;

using VelvoTix.Common.Interfaces;

internal sealed partial class IconItem : IWrapper<object>
{
    /// <summary>
    /// Stores the id and the flag without checking either, so a caller can store any int, including
    /// 0. Every factory below passes a generated Resource.Drawable constant.
    /// </summary>
    public IconItem(int wrappedValue, bool isSpecial)
    {
        // resourceId is the only value ToString reports. It must stay the raw drawable id for the
        // string output to match a resource.
        resourceId = wrappedValue;
        // The parameter is named isSpecial but is stored in isFullColor. The factories pass true
        // only for Verified and for the run from SelnerexLogoSelnerex through Multichain.
        isFullColor = isSpecial;
    }

    /// <summary>
    /// Lets an IconItem be passed wherever an Icon2 is expected. The operator forwards the whole
    /// item, including a null reference, to Icon2.Create on every conversion and keeps nothing
    /// between calls, so converting the same cached item twice calls Create twice.
    /// </summary>
    public static implicit operator Icon2(IconItem item)
    {
        return Icon2.Create(item);
    }

    /// <summary>
    /// Explicit interface member, reachable only through an IDecorable&lt;IconItem&gt; reference.
    /// It returns the item itself, so asking this item for its model yields the same reference the
    /// caller already holds.
    /// </summary>
    IDecorable<IconItem> IDecorable<IconItem>.Model => this;

    /// <summary>
    /// Shows the pattern every factory here uses. On the first call aiImageIcon is null, so the
    /// right side of ?? builds a new IconItem with the icon_aiimage id and false, assigns it to the
    /// field, and returns the value of that assignment. On the second call the field is non-null
    /// and is returned directly, with no allocation. Each factory has its own field, so one
    /// factory's first call never fills another's cache.
    /// </summary>
    public static IconItem AiImage()
    {
        // The global:: prefix starts name lookup at the root namespace. A type named Resource or
        // _Microsoft declared inside the project's namespaces therefore cannot shadow the
        // generated designer class this line reads from.
        return aiImageIcon ?? (aiImageIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_aiimage, false));
    }
    public static IconItem MailOutline()
    {
        return mailOutlineIcon ?? (mailOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_mail_outline, false));
    }
    public static IconItem LogoLinkedin()
    {
        return logoLinkedinIcon ?? (logoLinkedinIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_linkedin, false));
    }
    /// <summary>
    /// CheckboxDot, CheckboxBlankOutline, CheckboxMarkedOutline and the circle-outline checkbox
    /// factories each read a separate drawable field and keep separate caches. Moving a control
    /// between states means calling a different factory, not changing an existing item.
    /// </summary>
    public static IconItem CheckboxDot()
    {
        return checkboxDotIcon ?? (checkboxDotIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_dot, false));
    }
    public static IconItem TpProcessing()
    {
        return tpProcessingIcon ?? (tpProcessingIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_tp_processing, false));
    }
    /// <summary>
    /// Unlike most entries, this reads Resource.Drawable.calendar, not an icon_-prefixed field.
    /// Android derives that generated field from the drawable's file name, so renaming the file
    /// without updating this line stops the build here.
    /// </summary>
    public static IconItem Calendar()
    {
        return calendarIcon ?? (calendarIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.calendar, false));
    }
    /// <summary>
    /// add_pack_multiple is also an unprefixed field. AddPackMultiple and Pack build two
    /// independent cached items from two different ids, so neither returns the other's object.
    /// </summary>
    public static IconItem AddPackMultiple()
    {
        return addPackMultipleIcon ?? (addPackMultipleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.add_pack_multiple, false));
    }
    public static IconItem Pack()
    {
        return packIcon ?? (packIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.pack, false));
    }
    public static IconItem LogoYoutube()
    {
        return logoYoutubeIcon ?? (logoYoutubeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_youtube, false));
    }
    public static IconItem CreditCardOutline()
    {
        return creditCardOutlineIcon ?? (creditCardOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_credit_card_outline, false));
    }
    /// <summary>
    /// InformationOutline and Information read icon_information_outline and icon_information. They
    /// are distinct drawables cached in distinct fields, so choosing one over the other changes
    /// both the artwork and the object identity a caller sees.
    /// </summary>
    public static IconItem InformationOutline()
    {
        return informationOutlineIcon ?? (informationOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_information_outline, false));
    }
    public static IconItem AlertOctagonOutline()
    {
        return alertOctagonOutlineIcon ?? (alertOctagonOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_alert_octagon_outline, false));
    }
    public static IconItem HomeMinusOutline()
    {
        return homeMinusOutlineIcon ?? (homeMinusOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_home_minus_outline, false));
    }
    public static IconItem Auction()
    {
        return auctionIcon ?? (auctionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_auction, false));
    }
    public static IconItem Play()
    {
        return playIcon ?? (playIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_play, false));
    }
    public static IconItem Share()
    {
        return shareIcon ?? (shareIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_share, false));
    }
    /// <summary>
    /// SwapFilled, Swap, SwapNav and SwapUpdown each cache a separate item for a separate drawable
    /// id. If two of them shared one field, whichever factory ran first would decide what the other
    /// returned.
    /// </summary>
    public static IconItem SwapFilled()
    {
        return swapFilledIcon ?? (swapFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_swap_filled, false));
    }
    public static IconItem Broadcast()
    {
        return broadcastIcon ?? (broadcastIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_broadcast, false));
    }
    public static IconItem SquareEditOutline()
    {
        return squareEditOutlineIcon ?? (squareEditOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_square_edit_outline, false));
    }
    public static IconItem ContentSave()
    {
        return contentSaveIcon ?? (contentSaveIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_content_save, false));
    }
    public static IconItem Megaphone()
    {
        return megaphoneIcon ?? (megaphoneIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_megaphone, false));
    }
    public static IconItem Explorer()
    {
        return explorerIcon ?? (explorerIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_explorer, false));
    }
    /// <summary>
    /// The factory name and the resource field icon_image_3layer differ in spelling. When tracing
    /// which drawable an item shows, search by the field passed to the constructor rather than by
    /// the method name.
    /// </summary>
    public static IconItem Image3Layer()
    {
        return image3LayerIcon ?? (image3LayerIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_image_3layer, false));
    }
    public static IconItem Subscan()
    {
        return subscanIcon ?? (subscanIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_subscan, false));
    }
    public static IconItem Cancel()
    {
        return cancelIcon ?? (cancelIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cancel, false));
    }
    public static IconItem LogoTiktok()
    {
        return logoTiktokIcon ?? (logoTiktokIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_tiktok, false));
    }
    public static IconItem EmailNewsletter()
    {
        return emailNewsletterIcon ?? (emailNewsletterIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_email_newsletter, false));
    }
    public static IconItem LockOpenOutline()
    {
        return lockOpenOutlineIcon ?? (lockOpenOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_lock_open_outline, false));
    }
    public static IconItem FingerPrintOutline()
    {
        return fingerPrintOutlineIcon ?? (fingerPrintOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_finger_print_outline, false));
    }
    /// <summary>
    /// Swap reads icon_swap with the full-color flag off, like the other swap variants. Only the
    /// constructor argument decides the flag, never the name.
    /// </summary>
    public static IconItem Swap()
    {
        return swapIcon ?? (swapIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_swap, false));
    }
    public static IconItem Folder()
    {
        return folderIcon ?? (folderIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_folder, false));
    }
    public static IconItem LogoDiscord()
    {
        return logoDiscordIcon ?? (logoDiscordIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_discord, false));
    }
    public static IconItem Magnetic()
    {
        return magneticIcon ?? (magneticIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_magnetic, false));
    }
    public static IconItem GooglePlay()
    {
        return googlePlayIcon ?? (googlePlayIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_google_play, false));
    }
    /// <summary>
    /// Collection wraps icon_collection with false. It is unrelated to Collectibles further down,
    /// which wraps the unprefixed collectibles drawable with true.
    /// </summary>
    public static IconItem Collection()
    {
        return collectionIcon ?? (collectionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_collection, false));
    }
    public static IconItem Sort()
    {
        return sortIcon ?? (sortIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_sort, false));
    }
    public static IconItem Option()
    {
        return optionIcon ?? (optionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_option, false));
    }
    public static IconItem WebNav()
    {
        return webNavIcon ?? (webNavIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_web_nav, false));
    }
    /// <summary>
    /// ExpandSmallDown and ExpandSmallUp are separate drawables with separate caches. Flipping
    /// between them swaps objects rather than rotating one, and after both have been called once
    /// the swap allocates nothing.
    /// </summary>
    public static IconItem ExpandSmallDown()
    {
        return expandSmallDownIcon ?? (expandSmallDownIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_expand_small_down, false));
    }
    /// <summary>
    /// The factory spells the number out while the resource field is icon_3d. Match the two by the
    /// field in the constructor call.
    /// </summary>
    public static IconItem ThreeD()
    {
        return threeDIcon ?? (threeDIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_3d, false));
    }
    public static IconItem Search()
    {
        return searchIcon ?? (searchIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_search, false));
    }
    public static IconItem Qrcode()
    {
        return qrcodeIcon ?? (qrcodeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_qrcode, false));
    }
    public static IconItem HelpCircleOutline()
    {
        return helpCircleOutlineIcon ?? (helpCircleOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_help_circle_outline, false));
    }
    public static IconItem Camera()
    {
        return cameraIcon ?? (cameraIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_camera, false));
    }
    /// <summary>
    /// RadioBlank and RadioChecked read separate fields. After each has been called once, switching
    /// between them only reads two static fields.
    /// </summary>
    public static IconItem RadioBlank()
    {
        return radioBlankIcon ?? (radioBlankIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_radio_blank, false));
    }
    public static IconItem CheckboxStopCircleOutline()
    {
        return checkboxStopCircleOutlineIcon ?? (checkboxStopCircleOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_stop_circle_outline, false));
    }
    public static IconItem CellphoneInformation()
    {
        return cellphoneInformationIcon ?? (cellphoneInformationIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cellphone_information, false));
    }
    public static IconItem LogoGmail()
    {
        return logoGmailIcon ?? (logoGmailIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_gmail, false));
    }
    public static IconItem ExpandOutline()
    {
        return expandOutlineIcon ?? (expandOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_expand_outline, false));
    }
    public static IconItem Filter()
    {
        return filterIcon ?? (filterIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_filter, false));
    }
    public static IconItem LogoFacebook()
    {
        return logoFacebookIcon ?? (logoFacebookIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_facebook, false));
    }
    public static IconItem DotsAlert()
    {
        return dotsAlertIcon ?? (dotsAlertIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_dots_alert, false));
    }
    /// <summary>
    /// EyeOff and Eye read icon_eye_off and icon_eye. Each keeps its own cache, so an item from one
    /// is never reference-equal to an item from the other.
    /// </summary>
    public static IconItem EyeOff()
    {
        return eyeOffIcon ?? (eyeOffIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_eye_off, false));
    }
    /// <summary>
    /// NotificationsAlert and Notifications wrap different drawables. Both pass false, so neither
    /// is marked full-color.
    /// </summary>
    public static IconItem NotificationsAlert()
    {
        return notificationsAlertIcon ?? (notificationsAlertIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_notifications_alert, false));
    }
    public static IconItem Snow()
    {
        return snowIcon ?? (snowIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_snow, false));
    }
    public static IconItem Earth()
    {
        return earthIcon ?? (earthIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_earth, false));
    }
    public static IconItem Slipagge()
    {
        return slipaggeIcon ?? (slipaggeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_slipagge, false));
    }
    /// <summary>
    /// HeartFilled and Heart wrap icon_heart_filled and icon_heart, and both pass false. In this
    /// class a Filled suffix does not set the full-color flag.
    /// </summary>
    public static IconItem HeartFilled()
    {
        return heartFilledIcon ?? (heartFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_heart_filled, false));
    }
    public static IconItem StarOutline()
    {
        return starOutlineIcon ?? (starOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_star_outline, false));
    }
    public static IconItem Sun()
    {
        return sunIcon ?? (sunIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_sun, false));
    }
    public static IconItem Logout()
    {
        return logoutIcon ?? (logoutIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logout, false));
    }
    public static IconItem CardsOutline()
    {
        return cardsOutlineIcon ?? (cardsOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cards_outline, false));
    }
    public static IconItem HandRight()
    {
        return handRightIcon ?? (handRightIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_hand_right, false));
    }
    public static IconItem GoogleDrive()
    {
        return googleDriveIcon ?? (googleDriveIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_google_drive, false));
    }
    public static IconItem ShieldLock()
    {
        return shieldLockIcon ?? (shieldLockIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_shield_lock, false));
    }
    public static IconItem BalloonOutline()
    {
        return balloonOutlineIcon ?? (balloonOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_balloon_outline, false));
    }
    public static IconItem LogoMedium()
    {
        return logoMediumIcon ?? (logoMediumIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_medium, false));
    }
    public static IconItem LogoSoundcloud()
    {
        return logoSoundcloudIcon ?? (logoSoundcloudIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_soundcloud, false));
    }
    public static IconItem ArrowCorner()
    {
        return arrowCornerIcon ?? (arrowCornerIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_corner, false));
    }
    public static IconItem Maintenance()
    {
        return maintenanceIcon ?? (maintenanceIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_maintenance, false));
    }
    public static IconItem Layers()
    {
        return layersIcon ?? (layersIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_layers, false));
    }
    public static IconItem Grid()
    {
        return gridIcon ?? (gridIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_grid, false));
    }
    public static IconItem AccountMultiple()
    {
        return accountMultipleIcon ?? (accountMultipleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_account_multiple, false));
    }
    public static IconItem SwapNav()
    {
        return swapNavIcon ?? (swapNavIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_swap_nav, false));
    }
    public static IconItem Moon()
    {
        return moonIcon ?? (moonIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_moon, false));
    }
    /// <summary>
    /// FinanceFilled is one of three finance-related factories. Finance reads icon_finance,
    /// FinanceDrawable reads the unprefixed finance field, and this one reads icon_finance_filled.
    /// Each has its own cache.
    /// </summary>
    public static IconItem FinanceFilled()
    {
        return financeFilledIcon ?? (financeFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_finance_filled, false));
    }
    /// <summary>
    /// Reload and ReloadV2 read icon_reload and icon_reload_v2 and cache separately. Moving a
    /// caller from one to the other changes the drawn drawable and the returned object.
    /// </summary>
    public static IconItem Reload()
    {
        return reloadIcon ?? (reloadIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_reload, false));
    }
    /// <summary>
    /// BookmarkOn and BookmarkOff are separate cached items for separate drawables. A toggle picks
    /// between two factories instead of changing one item.
    /// </summary>
    public static IconItem BookmarkOn()
    {
        return bookmarkOnIcon ?? (bookmarkOnIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_bookmark_on, false));
    }
    public static IconItem Bitcoin()
    {
        return bitcoinIcon ?? (bitcoinIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_bitcoin, false));
    }
    public static IconItem Send()
    {
        return sendIcon ?? (sendIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_send, false));
    }
    public static IconItem Fueltank2()
    {
        return fueltank2Icon ?? (fueltank2Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_fueltank2, false));
    }
    public static IconItem SwapUpdown()
    {
        return swapUpdownIcon ?? (swapUpdownIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_swap_updown, false));
    }
    public static IconItem List()
    {
        return listIcon ?? (listIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_list, false));
    }
    public static IconItem ReloadV2()
    {
        return reloadV2Icon ?? (reloadV2Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_reload_v2, false));
    }
    public static IconItem Browser()
    {
        return browserIcon ?? (browserIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_browser, false));
    }
    /// <summary>
    /// ChevRThin reads icon_chev_r_thin, a drawable separate from the one ChevronRight reads. The
    /// two never share a cached object.
    /// </summary>
    public static IconItem ChevRThin()
    {
        return chevRThinIcon ?? (chevRThinIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_chev_r_thin, false));
    }
    public static IconItem ColorFilterOutline()
    {
        return colorFilterOutlineIcon ?? (colorFilterOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_color_filter_outline, false));
    }
    public static IconItem Sad()
    {
        return sadIcon ?? (sadIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_sad, false));
    }
    public static IconItem EmailOpenedFlattened()
    {
        return emailOpenedFlattenedIcon ?? (emailOpenedFlattenedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_email_opened_flattened, false));
    }
    public static IconItem LinkVariant()
    {
        return linkVariantIcon ?? (linkVariantIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_link_variant, false));
    }
    public static IconItem Exit()
    {
        return exitIcon ?? (exitIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_exit, false));
    }
    public static IconItem WindowBrowser()
    {
        return windowBrowserIcon ?? (windowBrowserIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_window_browser, false));
    }
    public static IconItem LogoInstagram()
    {
        return logoInstagramIcon ?? (logoInstagramIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_instagram, false));
    }
    /// <summary>
    /// RadioChecked pairs with RadioBlank above. Both use false, so the checked state does not
    /// change the full-color flag.
    /// </summary>
    public static IconItem RadioChecked()
    {
        return radioCheckedIcon ?? (radioCheckedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_radio_checked, false));
    }
    public static IconItem Dollar()
    {
        return dollarIcon ?? (dollarIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_dollar, false));
    }
    /// <summary>
    /// Information wraps icon_information, not the outline drawable used by InformationOutline.
    /// </summary>
    public static IconItem Information()
    {
        return informationIcon ?? (informationIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_information, false));
    }
    public static IconItem Notifications()
    {
        return notificationsIcon ?? (notificationsIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_notifications, false));
    }
    public static IconItem Menu()
    {
        return menuIcon ?? (menuIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_menu, false));
    }
    public static IconItem Convert()
    {
        return convertIcon ?? (convertIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_convert, false));
    }
    public static IconItem Gem()
    {
        return gemIcon ?? (gemIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_gem, false));
    }
    public static IconItem LogoReddit()
    {
        return logoRedditIcon ?? (logoRedditIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_reddit, false));
    }
    public static IconItem TextBox()
    {
        return textBoxIcon ?? (textBoxIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_text_box, false));
    }
    public static IconItem Trophy()
    {
        return trophyIcon ?? (trophyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_trophy, false));
    }
    public static IconItem Lifebuoy()
    {
        return lifebuoyIcon ?? (lifebuoyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_lifebuoy, false));
    }
    public static IconItem Thumbsup()
    {
        return thumbsupIcon ?? (thumbsupIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_thumbsup, false));
    }
    public static IconItem SettingsFilled()
    {
        return settingsFilledIcon ?? (settingsFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_settings_filled, false));
    }
    public static IconItem Graph()
    {
        return graphIcon ?? (graphIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_graph, false));
    }
    public static IconItem Telegram()
    {
        return telegramIcon ?? (telegramIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_telegram, false));
    }
    public static IconItem ShareVariant()
    {
        return shareVariantIcon ?? (shareVariantIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_share_variant, false));
    }
    /// <summary>
    /// BookmarkOff pairs with BookmarkOn above. Both return lazily cached objects, so repeated
    /// calls hand back the same instance.
    /// </summary>
    public static IconItem BookmarkOff()
    {
        return bookmarkOffIcon ?? (bookmarkOffIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_bookmark_off, false));
    }
    public static IconItem Eye()
    {
        return eyeIcon ?? (eyeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_eye, false));
    }
    /// <summary>
    /// ExpandSmallUp pairs with ExpandSmallDown above. Each is built from its own id and stored in
    /// its own field.
    /// </summary>
    public static IconItem ExpandSmallUp()
    {
        return expandSmallUpIcon ?? (expandSmallUpIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_expand_small_up, false));
    }
    /// <summary>
    /// cloud is an unprefixed field, as are cloud_add and cloud_delete, which CloudAdd and
    /// CloudDelete read further down. Renaming any of those drawable files changes the generated
    /// field name this line depends on.
    /// </summary>
    public static IconItem Cloud()
    {
        return cloudIcon ?? (cloudIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.cloud, false));
    }
    public static IconItem History()
    {
        return historyIcon ?? (historyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_history, false));
    }
    public static IconItem Stop()
    {
        return stopIcon ?? (stopIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_stop, false));
    }
    public static IconItem CartAdd()
    {
        return cartAddIcon ?? (cartAddIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cart_add, false));
    }
    public static IconItem Lock()
    {
        return lockIcon ?? (lockIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_lock, false));
    }
    public static IconItem Shape()
    {
        return shapeIcon ?? (shapeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_shape, false));
    }
    public static IconItem Linked()
    {
        return linkedIcon ?? (linkedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_linked, false));
    }
    public static IconItem Receive()
    {
        return receiveIcon ?? (receiveIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_receive, false));
    }
    public static IconItem PlusThick()
    {
        return plusThickIcon ?? (plusThickIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_plus_thick, false));
    }
    public static IconItem PlusCircle()
    {
        return plusCircleIcon ?? (plusCircleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_plus_circle, false));
    }
    public static IconItem Lightening()
    {
        return lighteningIcon ?? (lighteningIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_lightening, false));
    }
    public static IconItem CheckboxMarkedOutline()
    {
        return checkboxMarkedOutlineIcon ?? (checkboxMarkedOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_marked_outline, false));
    }
    public static IconItem CheckboxBlankOutline()
    {
        return checkboxBlankOutlineIcon ?? (checkboxBlankOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_blank_outline, false));
    }
    public static IconItem Minus()
    {
        return minusIcon ?? (minusIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_minus, false));
    }
    public static IconItem CloseThick()
    {
        return closeThickIcon ?? (closeThickIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_close_thick, false));
    }
    public static IconItem ChevronLeft()
    {
        return chevronLeftIcon ?? (chevronLeftIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_chevron_left, false));
    }
    public static IconItem Bugs()
    {
        return bugsIcon ?? (bugsIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_bugs, false));
    }
    /// <summary>
    /// shuffle is unprefixed, like calendar and pack. The id comes straight from the generated
    /// designer class, and the factory adds nothing beyond the null check and the cache.
    /// </summary>
    public static IconItem Shuffle()
    {
        return shuffleIcon ?? (shuffleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.shuffle, false));
    }
    public static IconItem Ethereum()
    {
        return ethereumIcon ?? (ethereumIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_ethereum, false));
    }
    public static IconItem Rank()
    {
        return rankIcon ?? (rankIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_rank, false));
    }
    public static IconItem StarFilled()
    {
        return starFilledIcon ?? (starFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_star_filled, false));
    }
    public static IconItem Tune()
    {
        return tuneIcon ?? (tuneIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_tune, false));
    }
    /// <summary>
    /// Filled reads the unprefixed filled field with false. It shares nothing with factories such
    /// as HeartFilled or StarFilled, which read their own icon_ fields.
    /// </summary>
    public static IconItem Filled()
    {
        return filledIcon ?? (filledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.filled, false));
    }
    /// <summary>
    /// person and person_outline, the latter used by PersonOutline below, are both unprefixed
    /// fields. Person and PersonOutline return two separate cached objects.
    /// </summary>
    public static IconItem Person()
    {
        return personIcon ?? (personIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.person, false));
    }
    public static IconItem ImageSingle()
    {
        return imageSingleIcon ?? (imageSingleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.image_single, false));
    }
    public static IconItem Rocket()
    {
        return rocketIcon ?? (rocketIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.rocket, false));
    }
    /// <summary>
    /// The backing field is reorder_three_outline_1, with a numeric suffix the method name lacks.
    /// That generated field follows the drawable file name, so the suffix must stay in step with
    /// the file.
    /// </summary>
    public static IconItem ReorderThreeOutline()
    {
        return reorderThreeOutlineIcon ?? (reorderThreeOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.reorder_three_outline_1, false));
    }
    public static IconItem Heart()
    {
        return heartIcon ?? (heartIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_heart, false));
    }
    public static IconItem QuestionFilled()
    {
        return questionFilledIcon ?? (questionFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_question_filled, false));
    }
    public static IconItem Question()
    {
        return questionIcon ?? (questionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_question, false));
    }
    /// <summary>
    /// The one icon_-prefixed resource built with true. Every other item built with true reads an
    /// unprefixed drawable in the block near the end.
    /// </summary>
    public static IconItem Verified()
    {
        return verifiedIcon ?? (verifiedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_verified, true));
    }
    /// <summary>
    /// ChevronRight, ChevronLeft, ChevronDown and ChevronUp each read their own drawable field. No
    /// direction is derived from another by rotating a shared item.
    /// </summary>
    public static IconItem ChevronRight()
    {
        return chevronRightIcon ?? (chevronRightIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_chevron_right, false));
    }
    public static IconItem Dots()
    {
        return dotsIcon ?? (dotsIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_dots, false));
    }
    public static IconItem Embed()
    {
        return embedIcon ?? (embedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_embed, false));
    }
    public static IconItem ChevronDown()
    {
        return chevronDownIcon ?? (chevronDownIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_chevron_down, false));
    }
    public static IconItem WalletOutline()
    {
        return walletOutlineIcon ?? (walletOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_wallet_outline, false));
    }
    public static IconItem Cart()
    {
        return cartIcon ?? (cartIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cart, false));
    }
    public static IconItem Delete()
    {
        return deleteIcon ?? (deleteIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_delete, false));
    }
    public static IconItem TimeOutline()
    {
        return timeOutlineIcon ?? (timeOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_time_outline, false));
    }
    /// <summary>
    /// Empty still wraps a generated drawable id, Resource.Drawable.empty. Calling it returns a
    /// non-null item with a real id, like every other entry.
    /// </summary>
    public static IconItem Empty()
    {
        return emptyIcon ?? (emptyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.empty, false));
    }
    public static IconItem Web()
    {
        return webIcon ?? (webIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_web, false));
    }
    public static IconItem Water()
    {
        return waterIcon ?? (waterIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_water, false));
    }
    /// <summary>
    /// PersonOutline reads the unprefixed person_outline field, not an icon_ one. Its cache is
    /// independent of Person's.
    /// </summary>
    public static IconItem PersonOutline()
    {
        return personOutlineIcon ?? (personOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.person_outline, false));
    }
    public static IconItem Brush()
    {
        return brushIcon ?? (brushIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.brush, false));
    }
    public static IconItem Faucet()
    {
        return faucetIcon ?? (faucetIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_faucet, false));
    }
    /// <summary>
    /// ArrowUp, ArrowDown, ArrowLeft and ArrowRight read separate drawables. The circled arrow
    /// factories further down read further separate fields.
    /// </summary>
    public static IconItem ArrowUp()
    {
        return arrowUpIcon ?? (arrowUpIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_up, false));
    }
    public static IconItem ArrowDown()
    {
        return arrowDownIcon ?? (arrowDownIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_down, false));
    }
    public static IconItem ChevronUp()
    {
        return chevronUpIcon ?? (chevronUpIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_chevron_up, false));
    }
    public static IconItem Identity()
    {
        return identityIcon ?? (identityIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_identity, false));
    }
    public static IconItem LogoTwitter()
    {
        return logoTwitterIcon ?? (logoTwitterIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_logo_twitter, false));
    }
    public static IconItem ShieldStarOutline()
    {
        return shieldStarOutlineIcon ?? (shieldStarOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_shield_star_outline, false));
    }
    public static IconItem NetworkColor()
    {
        return networkColorIcon ?? (networkColorIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_networkcolor, false));
    }
    public static IconItem NftLogo()
    {
        return nftLogoIcon ?? (nftLogoIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_nft_logo, false));
    }
    public static IconItem OpenInNew()
    {
        return openInNewIcon ?? (openInNewIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_open_in_new, false));
    }
    /// <summary>
    /// Finance reads icon_finance with false. Compare FinanceDrawable, which reads finance with
    /// true; mixing the two changes both the drawable and the flag Icon2.Create receives.
    /// </summary>
    public static IconItem Finance()
    {
        return financeIcon ?? (financeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_finance, false));
    }
    /// <summary>
    /// History2 reads icon_history2 and is cached apart from History. Callers that compare icons by
    /// reference see the two as different objects.
    /// </summary>
    public static IconItem History2()
    {
        return history2Icon ?? (history2Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_history2, false));
    }
    public static IconItem StakeNav()
    {
        return stakeNavIcon ?? (stakeNavIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_stake_nav, false));
    }
    public static IconItem CardsFilled()
    {
        return cardsFilledIcon ?? (cardsFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cards_filled, false));
    }
    public static IconItem StakeFilled()
    {
        return stakeFilledIcon ?? (stakeFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_stake_filled, false));
    }
    public static IconItem BrowserFilled()
    {
        return browserFilledIcon ?? (browserFilledIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_browser_filled, false));
    }
    public static IconItem CardsFilledThin()
    {
        return cardsFilledThinIcon ?? (cardsFilledThinIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cards_filled_thin, false));
    }
    public static IconItem ArrowLeft()
    {
        return arrowLeftIcon ?? (arrowLeftIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_left, false));
    }
    public static IconItem CaretDownOutline()
    {
        return caretDownOutlineIcon ?? (caretDownOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_caret_down_outline, false));
    }
    /// <summary>
    /// ArrowDownCircle and ArrowUpCircle are separate from ArrowDown and ArrowUp. Each circled
    /// variant has its own id and its own cache field.
    /// </summary>
    public static IconItem ArrowDownCircle()
    {
        return arrowDownCircleIcon ?? (arrowDownCircleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_down_circle, false));
    }
    public static IconItem ArrowUpCircle()
    {
        return arrowUpCircleIcon ?? (arrowUpCircleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_up_circle, false));
    }
    public static IconItem CheckboxMarkedCircleOutline()
    {
        return checkboxMarkedCircleOutlineIcon ?? (checkboxMarkedCircleOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_marked_circle_outline, false));
    }
    public static IconItem Check()
    {
        return checkIcon ?? (checkIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_check, false));
    }
    public static IconItem QrcodeScan()
    {
        return qrcodeScanIcon ?? (qrcodeScanIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_qrcode_scan, false));
    }
    public static IconItem ImagePlus()
    {
        return imagePlusIcon ?? (imagePlusIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_image_plus, false));
    }
    public static IconItem Settings()
    {
        return settingsIcon ?? (settingsIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_settings, false));
    }
    public static IconItem ArrowRight()
    {
        return arrowRightIcon ?? (arrowRightIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_arrow_right, false));
    }
    public static IconItem CaretUpOutline()
    {
        return caretUpOutlineIcon ?? (caretUpOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_caret_up_outline, false));
    }
    public static IconItem ImageMultiple()
    {
        return imageMultipleIcon ?? (imageMultipleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_image_multiple, false));
    }
    public static IconItem DoubleCaret()
    {
        return doubleCaretIcon ?? (doubleCaretIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_double_caret, false));
    }
    public static IconItem Sparkle()
    {
        return sparkleIcon ?? (sparkleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_sparkle, false));
    }
    public static IconItem DotsVertical()
    {
        return dotsVerticalIcon ?? (dotsVerticalIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_dots_vertical, false));
    }
    public static IconItem CartSubtract()
    {
        return cartSubtractIcon ?? (cartSubtractIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_cart_subtract, false));
    }
    public static IconItem CheckboxCrossCircleOutline()
    {
        return checkboxCrossCircleOutlineIcon ?? (checkboxCrossCircleOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_checkbox_cross_circle_outline, false));
    }
    public static IconItem Pencil()
    {
        return pencilIcon ?? (pencilIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_pencil, false));
    }
    public static IconItem CoinInfusion()
    {
        return coinInfusionIcon ?? (coinInfusionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_coin_infusion, false));
    }
    public static IconItem Copy()
    {
        return copyIcon ?? (copyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_copy, false));
    }
    public static IconItem Coin()
    {
        return coinIcon ?? (coinIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_coin, false));
    }
    public static IconItem Money()
    {
        return moneyIcon ?? (moneyIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_money, false));
    }
    public static IconItem CircleMultiple()
    {
        return circleMultipleIcon ?? (circleMultipleIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_circle_multiple, false));
    }
    public static IconItem Gamepad()
    {
        return gamepadIcon ?? (gamepadIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_gamepad, false));
    }
    public static IconItem Doublecheck()
    {
        return doublecheckIcon ?? (doublecheckIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_doublecheck, false));
    }
    /// <summary>
    /// CloudAdd reads the unprefixed cloud_add field with false. It and CloudDelete are cached
    /// separately from Cloud.
    /// </summary>
    public static IconItem CloudAdd()
    {
        return cloudAddIcon ?? (cloudAddIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.cloud_add, false));
    }
    public static IconItem CloudDelete()
    {
        return cloudDeleteIcon ?? (cloudDeleteIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.cloud_delete, false));
    }
    public static IconItem Auction2()
    {
        return auction2Icon ?? (auction2Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_auction2, false));
    }
    public static IconItem Pricetag()
    {
        return pricetagIcon ?? (pricetagIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_pricetag, false));
    }
    public static IconItem Melting()
    {
        return meltingIcon ?? (meltingIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_melting, false));
    }
    /// <summary>
    /// Starts the block that passes true for the second argument, which runs through Multichain.
    /// The method names here do not match the resource fields they read, so locate the drawable by
    /// the field in the constructor call.
    /// </summary>
    public static IconItem SelnerexLogoSelnerex()
    {
        return selnerexLogoSelnerexIcon ?? (selnerexLogoSelnerexIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinlogo_selnerex, true));
    }
    public static IconItem SelnerexLogoDefault()
    {
        return selnerexLogoDefaultIcon ?? (selnerexLogoDefaultIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinlogo_default, true));
    }
    public static IconItem SelnerexMarkDefault()
    {
        return selnerexMarkDefaultIcon ?? (selnerexMarkDefaultIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinmark_default, true));
    }
    /// <summary>
    /// SelnerexLogoWhite and SelnerexLogoWhiteSelnerex read two different fields despite the shared
    /// words in their names. Each keeps its own cached item.
    /// </summary>
    public static IconItem SelnerexLogoWhite()
    {
        return selnerexLogoWhiteIcon ?? (selnerexLogoWhiteIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinlogo_white, true));
    }
    public static IconItem SelnerexMarkWhite()
    {
        return selnerexMarkWhiteIcon ?? (selnerexMarkWhiteIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinmark_white, true));
    }
    public static IconItem SelnerexLogoWhiteSelnerex()
    {
        return selnerexLogoWhiteSelnerexIcon ?? (selnerexLogoWhiteSelnerexIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.enjinlogo_whiteenjin, true));
    }
    /// <summary>
    /// welcome is an unprefixed drawable built with true, like the rest of this block. Through the
    /// implicit conversion, Icon2.Create receives an item whose flag is set.
    /// </summary>
    public static IconItem Welcome()
    {
        return welcomeIcon ?? (welcomeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.welcome, true));
    }
    /// <summary>
    /// no_permission is read directly from the generated class. The factory does nothing extra when
    /// that drawable is shown; the id is simply wrapped and cached.
    /// </summary>
    public static IconItem NoPermission()
    {
        return noPermissionIcon ?? (noPermissionIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.no_permission, true));
    }
    public static IconItem Exchange()
    {
        return exchangeIcon ?? (exchangeIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.exchange, true));
    }
    /// <summary>
    /// Variant8 and Variant9 wrap the variant8 and variant9 drawables with the full-color flag set.
    /// Each has its own cache field, so they never return the same object.
    /// </summary>
    public static IconItem Variant8()
    {
        return variant8Icon ?? (variant8Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.variant8, true));
    }
    public static IconItem Variant9()
    {
        return variant9Icon ?? (variant9Icon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.variant9, true));
    }
    /// <summary>
    /// Reads the unprefixed finance drawable with true, unlike Finance, which reads icon_finance
    /// with false. The two items differ in both id and flag.
    /// </summary>
    public static IconItem FinanceDrawable()
    {
        return financeDrawableIcon ?? (financeDrawableIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.finance, true));
    }
    public static IconItem I1155Claim()
    {
        return i1155ClaimIcon ?? (i1155ClaimIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.i1155_claim, true));
    }
    /// <summary>
    /// Missing is an ordinary full-color item built from the missing drawable. Nothing in this
    /// class substitutes it automatically for any other factory's result.
    /// </summary>
    public static IconItem Missing()
    {
        return missingIcon ?? (missingIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.missing, true));
    }
    /// <summary>
    /// Collectibles reads collectibles with true and is unrelated to Collection, which reads
    /// icon_collection with false.
    /// </summary>
    public static IconItem Collectibles()
    {
        return collectiblesIcon ?? (collectiblesIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.collectibles, true));
    }
    public static IconItem RandomCard()
    {
        return randomCardIcon ?? (randomCardIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.randomcard, true));
    }
    public static IconItem GetStarted()
    {
        return getStartedIcon ?? (getStartedIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.get_started, true));
    }
    public static IconItem Multichain()
    {
        return multichainIcon ?? (multichainIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.multichain, true));
    }
    /// <summary>
    /// Listed after the full-color block but built with false. A factory's position in the list
    /// says nothing about its flag; read the second constructor argument.
    /// </summary>
    public static IconItem FlameOutline()
    {
        return flameOutlineIcon ?? (flameOutlineIcon = new IconItem(global::_Microsoft.Android.Resource.Designer.Resource.Drawable.icon_flame_outline, false));
    }
    /// <summary>
    /// Returns only the decimal text of the id; an item wrapping id 42, for example, yields "42".
    /// isFullColor is not included, so two items that differ only in the flag print the same
    /// string.
    /// </summary>
    public override string ToString()
    {
        return resourceId.ToString();
    }
}
