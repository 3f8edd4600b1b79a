/*
 * Builds a process-wide lookup table of interface text for one language. The constructor first
 * sets the current thread's culture from the given name. It then opens compiled resource files
 * named resource in the application's startup folder and copies one string per entry into the
 * static hashLanguages table, each under the application's own key name. Entries are grouped by
 * the screen whose prefix their key shares. The culture is always set before any string is
 * fetched, and lookups made before a Language is constructed find an empty table.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MetroFramework;
using System.Resources;
using System.Collections;


namespace ObreZa
{
    /// <summary>
    /// Holds no instance state. The constructor is run only for its effects on the thread culture
    /// and on the static hashLanguages table, so the object it creates carries nothing once
    /// construction ends.
    /// </summary>
    class Language
    {
        /// <summary>
        /// lang must be a culture name that CultureInfo accepts, such as "tr-TR" or "en". Each Add
        /// call throws ArgumentException if its key is already present, and hashLanguages is
        /// static, so the constructor can complete only once per process while the table still
        /// holds these keys. If it throws partway, the entries added before the failing line stay
        /// in the table.
        /// </summary>
        public Language(String lang)
        {
            AppData MyAppData = new AppData();
            MyAppData.ReadXml(String.Format(@"{0}/data.xml", Application.StartupPath));


            // Built from the caller's name with no fallback here, so a name the runtime does not
            // know throws CultureNotFoundException, and the thread culture and the table are left
            // unchanged.
            CultureInfo cult = new CultureInfo(lang);
            // Sets the formatting culture, used for numbers and dates, for the current thread
            // only; other threads keep whatever culture they already have.
            System.Threading.Thread.CurrentThread.CurrentCulture = cult;
            // The UI culture must be set before the GetString calls below. GetString without a
            // culture argument chooses its resource file from this thread's UI culture, so doing
            // the lookups first would fill the table in the previously active language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = cult;

            // Looks in the startup folder for files named resource.<culture>.resources and falls
            // back from the specific culture to the neutral one, then to the invariant file. With
            // "tr-TR" it tries resource.tr-TR.resources, then resource.tr.resources, then
            // resource.resources. Passing null as the set type uses the default ResourceSet, which
            // reads compiled .resources files rather than .resx sources.
            ResourceManager rManagerLogin = ResourceManager.CreateFileBasedResourceManager("resource", Application.StartupPath, null); 

            //LOGINFORM
            hashLanguages.Add("LOGINFORM_with_your_account", rManagerLogin.GetString("login_login_with_your_account"));
            // Table keys and resource names are chosen separately and follow no single rule. The
            // entry above stores login_login_with_your_account under LOGINFORM_with_your_account,
            // while this one only swaps the login_ prefix for LOGINFORM_. Renaming a resource
            // means changing only the GetString argument, whereas renaming a table key affects
            // every reader of that key.
            hashLanguages.Add("LOGINFORM_username_or_email", rManagerLogin.GetString("login_username_or_email"));
            // If a name is missing from every fallback file, GetString returns null, and Hashtable
            // accepts null values. The key is still added, and a later lookup yields null, the
            // same as for a key that was never added.
            hashLanguages.Add("LOGINFORM_password", rManagerLogin.GetString("login_password"));
            hashLanguages.Add("LOGINFORM_remember_me", rManagerLogin.GetString("login_remember_me"));
            hashLanguages.Add("LOGINFORM_login", rManagerLogin.GetString("login_login"));
            hashLanguages.Add("LOGINFORM_no_account", rManagerLogin.GetString("login_no_account"));
            hashLanguages.Add("LOGINFORM_or", rManagerLogin.GetString("login_or"));
            hashLanguages.Add("LOGINFORM_lost_password", rManagerLogin.GetString("login_lost_password"));
            // Stored as LOGINFORM_invalid_pass although the resource is named
            // login_invalid_user_pass; readers must use the table key, not the resource name.
            hashLanguages.Add("LOGINFORM_invalid_pass", rManagerLogin.GetString("login_invalid_user_pass"));
            hashLanguages.Add("LOGINFORM_different_account", rManagerLogin.GetString("login_different_account"));
            hashLanguages.Add("LOGINFORM_blank_username", rManagerLogin.GetString("login_blank_username"));
            hashLanguages.Add("LOGINFORM_blank_pass", rManagerLogin.GetString("login_blank_pass"));
            hashLanguages.Add("LOGINFORM_blank_name", rManagerLogin.GetString("login_blank_name"));
            hashLanguages.Add("LOGINFORM_blank_email", rManagerLogin.GetString("login_blank_email"));
            hashLanguages.Add("LOGINFORM_invalid_email", rManagerLogin.GetString("login_invalid_email"));
            hashLanguages.Add("LOGINFORM_pass_7char", rManagerLogin.GetString("login_pass_7char"));
            hashLanguages.Add("LOGINFORM_email_inuse", rManagerLogin.GetString("login_email_inuse"));
            hashLanguages.Add("LOGINFORM_username_inuse", rManagerLogin.GetString("login_username_inuse"));
            hashLanguages.Add("LOGINFORM_error_contactus", rManagerLogin.GetString("login_error_contactus"));
            hashLanguages.Add("LOGINFORM_name", rManagerLogin.GetString("login_name"));
            hashLanguages.Add("LOGINFORM_username", rManagerLogin.GetString("login_username"));
            hashLanguages.Add("LOGINFORM_email", rManagerLogin.GetString("login_email"));
            hashLanguages.Add("LOGINFORM_back", rManagerLogin.GetString("login_back"));
            hashLanguages.Add("LOGINFORM_create_account", rManagerLogin.GetString("login_create_account"));
            hashLanguages.Add("LOGINFORM_autologin", rManagerLogin.GetString("login_autologin"));
            hashLanguages.Add("LOGINFORM_pleasewait", rManagerLogin.GetString("login_pleasewait"));
            hashLanguages.Add("LOGINFORM_redirect", rManagerLogin.GetString("login_redirect"));
            hashLanguages.Add("LOGINFORM_autologinerror", rManagerLogin.GetString("login_autologinerror"));
            hashLanguages.Add("LOGINFORM_incomplete_sync", rManagerLogin.GetString("login_incomplete_sync"));
            hashLanguages.Add("LOGINFORM_incomplete_sync_message", rManagerLogin.GetString("login_incomplete_sync_message"));


            //FORM1
            hashLanguages.Add("FORM1_stage_mode", rManagerLogin.GetString("form1_stage_mode"));
            // The FORM1_metrotab_ keys read resources named form1_tabcontrol_, and the song,
            // playlist, options and help entries below also read form1_tabcontrol_ names under
            // shorter FORM1_ keys.
            hashLanguages.Add("FORM1_metrotab_live", rManagerLogin.GetString("form1_tabcontrol_live"));
            hashLanguages.Add("FORM1_metrotab_song", rManagerLogin.GetString("form1_tabcontrol_song"));
            hashLanguages.Add("FORM1_metrotab_playlist", rManagerLogin.GetString("form1_tabcontrol_playlist"));
            hashLanguages.Add("FORM1_metrotab_options", rManagerLogin.GetString("form1_tabcontrol_options"));
            hashLanguages.Add("FORM1_metrotab_help", rManagerLogin.GetString("form1_tabcontrol_help"));
            hashLanguages.Add("FORM1_song_new_song", rManagerLogin.GetString("form1_tabcontrol_song_newsong"));
            hashLanguages.Add("FORM1_song_edit_song", rManagerLogin.GetString("form1_tabcontrol_song_editsong"));
            hashLanguages.Add("FORM1_song_delete_song", rManagerLogin.GetString("form1_tabcontrol_song_deletesong"));
            hashLanguages.Add("FORM1_song_print_song", rManagerLogin.GetString("form1_tabcontrol_song_printsong"));
            hashLanguages.Add("FORM1_song_search_song", rManagerLogin.GetString("form1_tabcontrol_song_searchsong"));
            hashLanguages.Add("FORM1_playlist_playlistmanager", rManagerLogin.GetString("form1_tabcontrol_playlist_playlistmanager"));
            hashLanguages.Add("FORM1_options_synchronization", rManagerLogin.GetString("form1_tabcontrol_options_synchronization"));
            hashLanguages.Add("FORM1_options_settings", rManagerLogin.GetString("form1_tabcontrol_options_settings"));
            hashLanguages.Add("FORM1_options_logoutexit", rManagerLogin.GetString("form1_tabcontrol_options_logoutexit"));
            hashLanguages.Add("FORM1_help_userguide", rManagerLogin.GetString("form1_tabcontrol_help_userguide"));
            hashLanguages.Add("FORM1_help_shortcuts", rManagerLogin.GetString("form1_tabcontrol_help_shortcuts"));
            hashLanguages.Add("FORM1_help_getlicence", rManagerLogin.GetString("form1_tabcontrol_help_getlicence"));
            hashLanguages.Add("FORM1_help_forum", rManagerLogin.GetString("form1_tabcontrol_help_forum"));
            hashLanguages.Add("FORM1_help_feedback", rManagerLogin.GetString("form1_tabcontrol_help_feedback"));
            hashLanguages.Add("FORM1_help_about", rManagerLogin.GetString("form1_tabcontrol_help_about"));
            // Label keys use the plural labels_ while their resources use the singular
            // form1_label_, so the two names cannot be derived from each other mechanically.
            hashLanguages.Add("FORM1_labels_artist", rManagerLogin.GetString("form1_label_artist"));
            hashLanguages.Add("FORM1_labels_title", rManagerLogin.GetString("form1_label_title"));
            hashLanguages.Add("FORM1_labels_genre", rManagerLogin.GetString("form1_label_genre"));
            hashLanguages.Add("FORM1_labels_tempo", rManagerLogin.GetString("form1_label_tempo"));
            hashLanguages.Add("FORM1_labels_timesign", rManagerLogin.GetString("form1_label_timesign"));
            hashLanguages.Add("FORM1_labels_tuning", rManagerLogin.GetString("form1_label_tuning"));
            hashLanguages.Add("FORM1_search", rManagerLogin.GetString("form1_search"));
            hashLanguages.Add("FORM1_tab_song", rManagerLogin.GetString("form1_tab_song"));
            hashLanguages.Add("FORM1_tab_genre", rManagerLogin.GetString("form1_tab_genre"));
            hashLanguages.Add("FORM1_tab_playlist", rManagerLogin.GetString("form1_tab_playlist"));
            hashLanguages.Add("FORM1_message_uptodate", rManagerLogin.GetString("form1_message_up_to_date"));
            hashLanguages.Add("FORM1_message_not_uptodate", rManagerLogin.GetString("form1_message_not_up_to_date"));
            hashLanguages.Add("FORM1_message_demo_licence", rManagerLogin.GetString("form1_message_demo_licence"));
            hashLanguages.Add("FORM1_message_demo_limits", rManagerLogin.GetString("form1_message_demo_limits"));
            // Entries with numeric suffixes, such as this pair, are separate strings. Any message
            // that joins them is put together by the code that reads them, not here.
            hashLanguages.Add("FORM1_message_tekli_silme1", rManagerLogin.GetString("form1_message_tekli_silme1"));
            hashLanguages.Add("FORM1_message_tekli_silme2", rManagerLogin.GetString("form1_message_tekli_silme2"));
            hashLanguages.Add("FORM1_message_delete_click", rManagerLogin.GetString("form1_message_delete_click"));
            hashLanguages.Add("FORM1_message_settings_click", rManagerLogin.GetString("form1_message_settings_click"));
            hashLanguages.Add("FORM1_message_forum_click", rManagerLogin.GetString("form1_message_forum_click"));
            hashLanguages.Add("FORM1_message_stagemode_click", rManagerLogin.GetString("form1_message_stagemode_click"));
            hashLanguages.Add("FORM1_message_metronom_click", rManagerLogin.GetString("form1_message_metronom_click"));
            hashLanguages.Add("FORM1_message_metronom_click_tempo_value", rManagerLogin.GetString("form1_message_metronom_click_tempo_value"));
            hashLanguages.Add("FORM1_message_logout_click", rManagerLogin.GetString("form1_message_logout_click"));
            // Unlike the neighbouring message keys, the resource names for this entry and the next
            // leave out the message_ part (form1_editsong_click, form1_userguide_click), while the
            // table keys keep it.
            hashLanguages.Add("FORM1_message_editsong_click", rManagerLogin.GetString("form1_editsong_click"));
            hashLanguages.Add("FORM1_message_userguide_click", rManagerLogin.GetString("form1_userguide_click"));

            //ADDEDIT
            hashLanguages.Add("ADDEDIT_pageleft", rManagerLogin.GetString("addedit_pageleft"));
            hashLanguages.Add("ADDEDIT_pageright", rManagerLogin.GetString("addedit_pageright"));
            // The resource addedit_save_and_Close has a capital C. ResourceManager matches names
            // case-sensitively unless IgnoreCase is set, so the .resources files must use that
            // exact spelling.
            hashLanguages.Add("ADDEDIT_saveClose", rManagerLogin.GetString("addedit_save_and_Close"));
            hashLanguages.Add("ADDEDIT_update", rManagerLogin.GetString("addedit_update"));
            hashLanguages.Add("ADDEDIT_close", rManagerLogin.GetString("addedit_close"));
            hashLanguages.Add("ADDEDIT_fill_default", rManagerLogin.GetString("addedit_fill_default"));
            hashLanguages.Add("ADDEDIT_share_in_pool", rManagerLogin.GetString("addedit_share_in_pool"));
            hashLanguages.Add("ADDEDIT_txt_artist", rManagerLogin.GetString("addedit_txt_artist"));
            hashLanguages.Add("ADDEDIT_txt_title", rManagerLogin.GetString("addedit_txt_title"));
            hashLanguages.Add("ADDEDIT_txt_genre", rManagerLogin.GetString("addedit_txt_genre"));
            hashLanguages.Add("ADDEDIT_txt_tempo", rManagerLogin.GetString("addedit_txt_tempo"));
            hashLanguages.Add("ADDEDIT_txt_additional", rManagerLogin.GetString("addedit_txt_additional"));
            // ADDEDIT_labelLimit reads search_label_limit_reached, the same resource that
            // SEARCH_labelLimit reads below, so changing that resource changes the text under both
            // keys.
            hashLanguages.Add("ADDEDIT_labelLimit", rManagerLogin.GetString("search_label_limit_reached"));
            // These three demo-limit resources are read again under SEARCH_message_demo1 to
            // SEARCH_message_demo3, so in any one language both key sets hold identical text.
            hashLanguages.Add("ADDEDIT_message_demo1", rManagerLogin.GetString("addedit_message_demo_limit1"));
            hashLanguages.Add("ADDEDIT_message_demo2", rManagerLogin.GetString("addedit_message_demo_limit2"));
            hashLanguages.Add("ADDEDIT_message_demo3", rManagerLogin.GetString("addedit_message_demo_limit3"));
            hashLanguages.Add("ADDEDIT_message_song_exist", rManagerLogin.GetString("addedit_message_already_have_song"));
            hashLanguages.Add("ADDEDIT_message_artist_title_empty", rManagerLogin.GetString("addedit_message_artist_title_empty"));
            hashLanguages.Add("ADDEDIT_message_song_updated", rManagerLogin.GetString("addedit_message_song_updated"));
            hashLanguages.Add("ADDEDIT_message_demo_more_two_page", rManagerLogin.GetString("addedit_message_demo_more_two_page"));
            hashLanguages.Add("ADDEDIT_message_tempo_empty", rManagerLogin.GetString("addedit_message_tempo_empty"));
            hashLanguages.Add("ADDEDIT_message_tempo_start_zero", rManagerLogin.GetString("addedit_message_tempo_start_with_zero"));

            //SEARCHFORM
            hashLanguages.Add("SEARCH_search", rManagerLogin.GetString("search_search"));
            hashLanguages.Add("SEARCH_saveSong", rManagerLogin.GetString("search_save_song"));
            hashLanguages.Add("SEARCH_close", rManagerLogin.GetString("search_close"));
            hashLanguages.Add("SEARCH_yourVote", rManagerLogin.GetString("search_your_vote"));
            hashLanguages.Add("SEARCH_fullPreview", rManagerLogin.GetString("search_full_preview"));
            hashLanguages.Add("SEARCH_txtTitle", rManagerLogin.GetString("search_txt_title"));
            hashLanguages.Add("SEARCH_txtArtist", rManagerLogin.GetString("search_txt_artist"));
            // SEARCH_Genre, with a capital G, reads the resource search_list_genre.
            hashLanguages.Add("SEARCH_Genre", rManagerLogin.GetString("search_list_genre"));
            hashLanguages.Add("SEARCH_user", rManagerLogin.GetString("search_user"));
            hashLanguages.Add("SEARCH_downloadCount", rManagerLogin.GetString("search_download_count"));
            hashLanguages.Add("SEARCH_Score", rManagerLogin.GetString("search_score"));
            hashLanguages.Add("SEARCH_messageNoRecord", rManagerLogin.GetString("search_message_no_record"));
            hashLanguages.Add("SEARCH_messageTryAgainLater", rManagerLogin.GetString("search_message_try_again_later"));
            hashLanguages.Add("SEARCH_messageTryAgain", rManagerLogin.GetString("search_message_try_again"));
            hashLanguages.Add("SEARCH_messageLeastThreeCharacter", rManagerLogin.GetString("search_message_least_three_character"));
            hashLanguages.Add("SEARCH_messageSaved1", rManagerLogin.GetString("search_saved2"));
            hashLanguages.Add("SEARCH_messageSaved2", rManagerLogin.GetString("search_saved1"));
            hashLanguages.Add("SEARCH_messageNoInternet", rManagerLogin.GetString("search_no_internet"));
            // These three keys reuse the add/edit demo-limit resources instead of search_ ones.
            hashLanguages.Add("SEARCH_message_demo1", rManagerLogin.GetString("addedit_message_demo_limit1"));
            hashLanguages.Add("SEARCH_message_demo2", rManagerLogin.GetString("addedit_message_demo_limit2"));
            hashLanguages.Add("SEARCH_message_demo3", rManagerLogin.GetString("addedit_message_demo_limit3"));
            hashLanguages.Add("SEARCH_labelLimit", rManagerLogin.GetString("search_label_limit_reached"));
            hashLanguages.Add("SEARCH_messageChooseSong", rManagerLogin.GetString("search_message_choose_song"));

            //PLAYLISTFORM
            hashLanguages.Add("PLAYLIST_songLibrary", rManagerLogin.GetString("playlist_song_library"));
            // Keys for the playlist manager drop the underscores of their resource names, as
            // PLAYLIST_playlistLibrary does for playlist_playlist_library and
            // PLAYLIST_btnSaveOrder for playlist_btn_save_order.
            hashLanguages.Add("PLAYLIST_playlistLibrary", rManagerLogin.GetString("playlist_playlist_library"));
            hashLanguages.Add("PLAYLIST_playlistInfo", rManagerLogin.GetString("playlist_playlist_info"));
            hashLanguages.Add("PLAYLIST_btnNew", rManagerLogin.GetString("playlist_btn_new"));
            hashLanguages.Add("PLAYLIST_btnDelete", rManagerLogin.GetString("playlist_btn_delete"));
            hashLanguages.Add("PLAYLIST_btnImport", rManagerLogin.GetString("playlist_btn_import"));
            hashLanguages.Add("PLAYLIST_btnExport", rManagerLogin.GetString("playlist_btn_export"));
            hashLanguages.Add("PLAYLIST_btnSaveOrder", rManagerLogin.GetString("playlist_btn_save_order"));
            // Unlike the other buttons, this key has no btn in it, although its resource is
            // playlist_btn_close.
            hashLanguages.Add("PLAYLIST_Close", rManagerLogin.GetString("playlist_btn_close"));
            hashLanguages.Add("PLAYLIST_lblTotalCount", rManagerLogin.GetString("playlist_label_total_count"));
            hashLanguages.Add("PLAYLIST_txtSearch", rManagerLogin.GetString("playlist_txt_search"));
            // The three limit parts are stored as separate keys, in the same way as the removed
            // and song-saved pairs further down.
            hashLanguages.Add("PLAYLIST_messageLimit1", rManagerLogin.GetString("playlist_message_limit1"));
            hashLanguages.Add("PLAYLIST_messageLimit2", rManagerLogin.GetString("playlist_message_limit2"));
            hashLanguages.Add("PLAYLIST_messageLimit3", rManagerLogin.GetString("playlist_message_limit3"));
            hashLanguages.Add("PLAYLIST_messagePlaylistExists", rManagerLogin.GetString("playlist_message_playlist_already_exists"));
            hashLanguages.Add("PLAYLIST_messageOrderSaved", rManagerLogin.GetString("playlist_message_order_saved"));
            hashLanguages.Add("PLAYLIST_messageCarryAllSong", rManagerLogin.GetString("playlist_message_carry_all_song"));
            hashLanguages.Add("PLAYLIST_messageAllSongSaved", rManagerLogin.GetString("playlist_message_all_song_saved"));
            hashLanguages.Add("PLAYLIST_messageRemoved1", rManagerLogin.GetString("playlist_message_removed1"));
            hashLanguages.Add("PLAYLIST_messageRemoved2", rManagerLogin.GetString("playlist_message_removed2"));
            hashLanguages.Add("PLAYLIST_messageSongAlreadyExists", rManagerLogin.GetString("playlist_message_song_already_exists"));
            hashLanguages.Add("PLAYLIST_messageSongSaved1", rManagerLogin.GetString("playlist_message_song_saved1"));
            hashLanguages.Add("PLAYLIST_messageSongSaved2", rManagerLogin.GetString("playlist_message_song_saved2"));
            hashLanguages.Add("PLAYLIST_messageChooseSongFirst", rManagerLogin.GetString("playlist_message_choose_song_first"));
            hashLanguages.Add("PLAYLIST_messageDeletePlaylist", rManagerLogin.GetString("playlist_message_delete_playlist"));
            hashLanguages.Add("PLAYLIST_messagePlaylistDeleted", rManagerLogin.GetString("playlist_message_playlist_deleted"));
            hashLanguages.Add("PLAYLIST_messageRemoveSongsFromPlaylist", rManagerLogin.GetString("playlist_message_remove_songs_from_playlist"));
            hashLanguages.Add("PLAYLIST_messageSongsRemoved", rManagerLogin.GetString("playlist_message_songs_removed"));
            hashLanguages.Add("PLAYLIST_messageChooseSongToCarry", rManagerLogin.GetString("playlist_message_choose_song_to_carry"));
            hashLanguages.Add("PLAYLIST_messageChoosePlaylistToExport", rManagerLogin.GetString("playlist_message_choose_playlist_to_export"));
            hashLanguages.Add("PLAYLIST_messageChoosePlaylistFirst", rManagerLogin.GetString("playlist_message_choose_playlist_first"));

            //EXPORTFORM
            hashLanguages.Add("EXPORT_close", rManagerLogin.GetString("export_btn_close"));
            // EXPORT_SavedToDesktop reads export_message_file_saved_desktop; only two keys are
            // stored for the export screen.
            hashLanguages.Add("EXPORT_SavedToDesktop", rManagerLogin.GetString("export_message_file_saved_desktop"));

            //IMPORTFORM
            hashLanguages.Add("IMPORT_browse", rManagerLogin.GetString("import_browse"));
            // The import screen has its own limit and playlist-exists strings, which are
            // independent of the PLAYLIST_ entries with similar names.
            hashLanguages.Add("IMPORT_close", rManagerLogin.GetString("import_btn_close"));
            hashLanguages.Add("IMPORT_messageLimit1", rManagerLogin.GetString("import_message_limit1"));
            hashLanguages.Add("IMPORT_messageLimit2", rManagerLogin.GetString("import_message_limit2"));
            hashLanguages.Add("IMPORT_messageLimit3", rManagerLogin.GetString("import_message_limit3"));
            hashLanguages.Add("IMPORT_messagePlaylistExists", rManagerLogin.GetString("import_message_playlist_exists"));
            hashLanguages.Add("IMPORT_messageSongsNumberBigger", rManagerLogin.GetString("import_message_songs_number_bigger"));
            hashLanguages.Add("IMPORT_messageSongsExists", rManagerLogin.GetString("import_message_songs_exists"));
            hashLanguages.Add("IMPORT_messageSaved", rManagerLogin.GetString("import_message_saved"));
            // The digit sits in a different place in the key and in the resource:
            // IMPORT_messageLimitSong1 reads import_message_limit1_song.
            hashLanguages.Add("IMPORT_messageLimitSong1", rManagerLogin.GetString("import_message_limit1_song"));
            hashLanguages.Add("IMPORT_messageLimitSong2", rManagerLogin.GetString("import_message_limit2_song"));
            //PLAYLISTDELCONFIRM
            hashLanguages.Add("PLAYLISTDELCONFIRM_btnDelSongToo", rManagerLogin.GetString("playlist_manager_delete_confirmation_btn_del_songs_too"));
            // The short PLAYLISTDELCONFIRM_ keys stand for long resource names that all begin with
            // playlist_manager_delete_confirmation_.
            hashLanguages.Add("PLAYLISTDELCONFIRM_btnDelOnlyPlaylist", rManagerLogin.GetString("playlist_manager_delete_confirmation_btn_del_only_playlist"));
            hashLanguages.Add("PLAYLISTDELCONFIRM_lblMessage", rManagerLogin.GetString("playlist_manager_delete_confirmation_lbl_message"));
            hashLanguages.Add("PLAYLISTDELCONFIRM_chk_imSure", rManagerLogin.GetString("playlist_manager_delete_confirmation_chk_im_sure"));

            //PLAYLISTINPUTPOPUP
            hashLanguages.Add("PLAYLISTPopUp_btnSave", rManagerLogin.GetString("playlist_manager_pop_up_btn_save"));
            // The prefix PLAYLISTPopUp_ mixes upper and lower case, and because key lookup is
            // case-sensitive, readers must match it exactly.
            hashLanguages.Add("PLAYLISTPopUp_btnCancel", rManagerLogin.GetString("playlist_manager_pop_up_btn_cancel"));
            hashLanguages.Add("PLAYLISTPopUp_lblPlaylistName", rManagerLogin.GetString("playlist_manager_pop_up_lbl_playlist_name"));
            // PLAYLISTPopUp_message reads playlist_manager_pop_up_message_playlist_exists.
            hashLanguages.Add("PLAYLISTPopUp_message", rManagerLogin.GetString("playlist_manager_pop_up_message_playlist_exists"));

            //BACKUPPROCESS
            hashLanguages.Add("sync_btn_sync", rManagerLogin.GetString("backup_btn_start_sync"));
            // Keys for the sync screen start with sync_ while their resources start with backup_.
            hashLanguages.Add("sync_btn_close", rManagerLogin.GetString("backup_btn_close"));
            hashLanguages.Add("sync_lbl_text", rManagerLogin.GetString("backup_lbl_text"));
            // The names sync_M1 to sync_M7 do not say what each message is; the resource names do.
            // For example, sync_M1 reads backup_message_no_internet and sync_M4 reads
            // backup_message_connection_problem.
            hashLanguages.Add("sync_M1", rManagerLogin.GetString("backup_message_no_internet"));
            hashLanguages.Add("sync_M2", rManagerLogin.GetString("backup_message_user_sync_disabled"));
            hashLanguages.Add("sync_M3", rManagerLogin.GetString("backup_message_demouser_limit_exceed"));
            hashLanguages.Add("sync_M4", rManagerLogin.GetString("backup_message_connection_problem"));
            hashLanguages.Add("sync_M5", rManagerLogin.GetString("backup_message_some_of_songs_nicht_sync"));
            hashLanguages.Add("sync_M6", rManagerLogin.GetString("backup_message_label_synchronized"));
            hashLanguages.Add("sync_M7", rManagerLogin.GetString("backup_message_label_try_again"));


            //FORM5
            hashLanguages.Add("settingsL1", rManagerLogin.GetString("settings_lbl_chord_colour"));
            // The settings keys are numbered by kind: settingsL1 to settingsL4 read settings_lbl_
            // resources, settingsB1 and settingsB2 read settings_btn_ resources, and settingsM1
            // reads settings_language_change.
            hashLanguages.Add("settingsL2", rManagerLogin.GetString("settings_lbl_chord_colour_stagemode"));
            hashLanguages.Add("settingsL3", rManagerLogin.GetString("settings_lbl_text_colour_stagemode"));
            hashLanguages.Add("settingsL4", rManagerLogin.GetString("settings_lbl_share_in_pool_standard"));
            hashLanguages.Add("settingsB1", rManagerLogin.GetString("settings_btn_save"));
            hashLanguages.Add("settingsB2", rManagerLogin.GetString("settings_btn_close"));
            hashLanguages.Add("settingsM1", rManagerLogin.GetString("settings_language_change"));

            //FORM6
            hashLanguages.Add("feedback_btn1", rManagerLogin.GetString("feedback_btn_clean"));
            // feedback_btn1 reads feedback_btn_clean and feedback_btn2 reads feedback_btn_send;
            // only the resource names show which button is which.
            hashLanguages.Add("feedback_btn2", rManagerLogin.GetString("feedback_btn_send"));
            // feedback_M1 to feedback_M7 follow the order of the resource names, from choosing a
            // subject through to the unexpected web-service error.
            hashLanguages.Add("feedback_M1", rManagerLogin.GetString("feedback_message_choose_subject"));
            hashLanguages.Add("feedback_M2", rManagerLogin.GetString("feedback_message_empty_subject"));
            hashLanguages.Add("feedback_M3", rManagerLogin.GetString("feedback_message_least_ten_char"));
            hashLanguages.Add("feedback_M4", rManagerLogin.GetString("feedback_message_send_successfull"));
            hashLanguages.Add("feedback_M5", rManagerLogin.GetString("feedback_message_send_problem"));
            hashLanguages.Add("feedback_M6", rManagerLogin.GetString("feedback_message_ws_conn_problem"));
            hashLanguages.Add("feedback_M7", rManagerLogin.GetString("feedback_message_ws_unexpected_error"));
            // Although the keys say chk, these three read feedback_combobox_ resources.
            hashLanguages.Add("feedback_chk1", rManagerLogin.GetString("feedback_combobox_technical"));
            hashLanguages.Add("feedback_chk2", rManagerLogin.GetString("feedback_combobox_request"));
            hashLanguages.Add("feedback_chk3", rManagerLogin.GetString("feedback_combobox_other"));

            //FORM KeyboardShortcut
            hashLanguages.Add("keyboardshortcut_title", rManagerLogin.GetString("keyboard_shortcut_title"));

            //FORM About
            hashLanguages.Add("about_label_licensed_to", rManagerLogin.GetString("about_label_licensed_to"));
            // The about-screen keys use the same names as their resources, so each key can be read
            // straight from the GetString argument.
            hashLanguages.Add("about_label_expired", rManagerLogin.GetString("about_label_expired"));
            hashLanguages.Add("about_label_disclaimer", rManagerLogin.GetString("about_label_disclaimer"));
            hashLanguages.Add("about_label_disclaimer_text", rManagerLogin.GetString("about_label_disclaimer_text"));
            hashLanguages.Add("about_label_demo", rManagerLogin.GetString("about_label_demo"));


            //Autologin session message
            hashLanguages.Add("session_check_baska_oturum", rManagerLogin.GetString("session_check_baska_oturum"));

            //FORM update
            hashLanguages.Add("update_text", rManagerLogin.GetString("update_text"));
            // The update-screen keys also keep their resource names unchanged.
            hashLanguages.Add("update_current_version", rManagerLogin.GetString("update_current_version"));
            hashLanguages.Add("update_new_version", rManagerLogin.GetString("update_new_version"));
            hashLanguages.Add("update_download", rManagerLogin.GetString("update_download"));
            hashLanguages.Add("update_install", rManagerLogin.GetString("update_install"));
            hashLanguages.Add("update_later", rManagerLogin.GetString("update_later"));
            hashLanguages.Add("update_download_success", rManagerLogin.GetString("update_download_success"));
            hashLanguages.Add("update_mandatory", rManagerLogin.GetString("update_mandatory"));
            hashLanguages.Add("update_mandatory_text", rManagerLogin.GetString("update_mandatory_text"));
            hashLanguages.Add("update_news", rManagerLogin.GetString("update_news"));

            //Demosarki_Title
            hashLanguages.Add("demosarki_title", rManagerLogin.GetString("demosarki_title"));
            // Together with the entry above, this is the last Add, so the table is complete once
            // this line has run.
            hashLanguages.Add("demosarki_context", rManagerLogin.GetString("demosarki_context"));
        }

        /// <summary>
        /// Created empty when the class is first used, before the constructor body runs, and filled
        /// only by that constructor. Values come back as object, so readers convert them to string.
        /// A key that was never added and a key whose resource was missing both read as null.
        /// </summary>
        public static Hashtable hashLanguages = new Hashtable();
    }
}
