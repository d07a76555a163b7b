#pragma warning disable 1591

namespace Ixtebex.Droid
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		/// <summary>
		/// Takes no input and returns nothing; its whole effect is on the library Resource members.
		/// Until it runs, each of those members still holds the value its library was built with,
		/// so library code that reads one earlier may get an identifier that differs from the
		/// app's. The assignments do not depend on each other, so their order has no meaning, and a
		/// second call just writes the app's current values again. Each right-hand member must
		/// exist on the app's Resource class, or this method stops compiling.
		/// </summary>
		static public void UpdateIdValues ()
		{
			// Start of the Microsoft.AppCenter.Push.Android block: 125 assignments, grouped by
			// kind in the order Attribute, Boolean, Color, Dimension, Drawable, Id, Integer,
			// Layout, String, Style, Styleable. Every name is written with global:: so that lookup
			// starts at the root namespace. Without it, a namespace or type named Microsoft,
			// Xamarin or Ixtebex declared inside Ixtebex.Droid would be found first, and the line
			// could bind to a different member or fail to build. The nine Attribute entries here
			// are font, the six fontProvider members, fontStyle and fontWeight.
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.font = global::Ixtebex.Droid.Resource.Attribute.font;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderAuthority = global::Ixtebex.Droid.Resource.Attribute.fontProviderAuthority;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderCerts = global::Ixtebex.Droid.Resource.Attribute.fontProviderCerts;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchStrategy;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchTimeout;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderPackage = global::Ixtebex.Droid.Resource.Attribute.fontProviderPackage;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontProviderQuery = global::Ixtebex.Droid.Resource.Attribute.fontProviderQuery;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontStyle = global::Ixtebex.Droid.Resource.Attribute.fontStyle;
			global::Microsoft.AppCenter.Push.Android.Resource.Attribute.fontWeight = global::Ixtebex.Droid.Resource.Attribute.fontWeight;
			// The only Boolean entry in the whole method. Neither of the other two libraries
			// receives a Boolean value here, so this group exists for this library alone.
			global::Microsoft.AppCenter.Push.Android.Resource.Boolean.abc_action_bar_embed_tabs = global::Ixtebex.Droid.Resource.Boolean.abc_action_bar_embed_tabs;
			// Seven Color entries. This block takes both dark and light variants of some text
			// colors, plus notification_material_background_media_default_color. The Auth and
			// Essentials blocks take only ripple_material_light and
			// secondary_text_default_material_light from this set, together with their own four
			// browser_actions colors.
			global::Microsoft.AppCenter.Push.Android.Resource.Color.notification_action_color_filter = global::Ixtebex.Droid.Resource.Color.notification_action_color_filter;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.notification_icon_bg_color = global::Ixtebex.Droid.Resource.Color.notification_icon_bg_color;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.notification_material_background_media_default_color = global::Ixtebex.Droid.Resource.Color.notification_material_background_media_default_color;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.primary_text_default_material_dark = global::Ixtebex.Droid.Resource.Color.primary_text_default_material_dark;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.ripple_material_light = global::Ixtebex.Droid.Resource.Color.ripple_material_light;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.secondary_text_default_material_dark = global::Ixtebex.Droid.Resource.Color.secondary_text_default_material_dark;
			global::Microsoft.AppCenter.Push.Android.Resource.Color.secondary_text_default_material_light = global::Ixtebex.Droid.Resource.Color.secondary_text_default_material_light;
			// Twenty Dimension entries: five compat_ members followed by fifteen notification_
			// members. The Auth and Essentials blocks contain all twenty of these plus four more,
			// so one app member such as notification_top_pad is read three times and written into
			// three different library classes. Renaming one of these on the app side therefore
			// breaks up to three lines at once.
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.compat_button_inset_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.compat_button_inset_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_vertical_material;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.compat_button_padding_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.compat_button_padding_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_vertical_material;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.compat_control_corner_material = global::Ixtebex.Droid.Resource.Dimension.compat_control_corner_material;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_action_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_icon_size;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_action_text_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_text_size;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_big_circle_margin = global::Ixtebex.Droid.Resource.Dimension.notification_big_circle_margin;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_content_margin_start = global::Ixtebex.Droid.Resource.Dimension.notification_content_margin_start;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_large_icon_height = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_height;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_large_icon_width = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_width;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_main_column_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_main_column_padding_top;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_media_narrow_margin = global::Ixtebex.Droid.Resource.Dimension.notification_media_narrow_margin;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_right_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_right_icon_size;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_right_side_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_right_side_padding_top;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_small_icon_background_padding = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_background_padding;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_small_icon_size_as_large = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_size_as_large;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_subtext_size = global::Ixtebex.Droid.Resource.Dimension.notification_subtext_size;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_top_pad = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad;
			global::Microsoft.AppCenter.Push.Android.Resource.Dimension.notification_top_pad_large_text = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad_large_text;
			// Thirteen Drawable entries. ic_stat_notify_dot appears only in this block; the other
			// twelve, from notification_action_background through
			// notify_panel_notification_icon_bg, are the same twelve names written into both other
			// libraries.
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.ic_stat_notify_dot = global::Ixtebex.Droid.Resource.Drawable.ic_stat_notify_dot;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_action_background = global::Ixtebex.Droid.Resource.Drawable.notification_action_background;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg = global::Ixtebex.Droid.Resource.Drawable.notification_bg;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg_low = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg_low_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_normal;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg_low_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_pressed;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_bg_normal_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal_pressed;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_icon_background = global::Ixtebex.Droid.Resource.Drawable.notification_icon_background;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_template_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_bg;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_template_icon_low_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_low_bg;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notification_tile_bg = global::Ixtebex.Droid.Resource.Drawable.notification_tile_bg;
			global::Microsoft.AppCenter.Push.Android.Resource.Drawable.notify_panel_notification_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notify_panel_notification_icon_bg;
			// Thirty Id entries. Five of them appear only in this block: action0, cancel_action,
			// end_padder, media_actions and status_bar_latest_event_content. The other twenty-five
			// are also written into the Auth and Essentials blocks. This block has none of the
			// browser_actions_ or tag_ Ids that the other two libraries receive.
			global::Microsoft.AppCenter.Push.Android.Resource.Id.action0 = global::Ixtebex.Droid.Resource.Id.action0;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.action_container = global::Ixtebex.Droid.Resource.Id.action_container;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.action_divider = global::Ixtebex.Droid.Resource.Id.action_divider;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.action_image = global::Ixtebex.Droid.Resource.Id.action_image;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.action_text = global::Ixtebex.Droid.Resource.Id.action_text;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.actions = global::Ixtebex.Droid.Resource.Id.actions;
			// Names such as async, blocking, forever, normal and italic sit in the Id group next
			// to view-like names. The code treats them exactly like every other Id entry: one read
			// from the app class, one write to the library class.
			global::Microsoft.AppCenter.Push.Android.Resource.Id.async = global::Ixtebex.Droid.Resource.Id.async;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.blocking = global::Ixtebex.Droid.Resource.Id.blocking;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.cancel_action = global::Ixtebex.Droid.Resource.Id.cancel_action;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.chronometer = global::Ixtebex.Droid.Resource.Id.chronometer;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.end_padder = global::Ixtebex.Droid.Resource.Id.end_padder;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.forever = global::Ixtebex.Droid.Resource.Id.forever;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.icon = global::Ixtebex.Droid.Resource.Id.icon;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.icon_group = global::Ixtebex.Droid.Resource.Id.icon_group;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.info = global::Ixtebex.Droid.Resource.Id.info;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.italic = global::Ixtebex.Droid.Resource.Id.italic;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.line1 = global::Ixtebex.Droid.Resource.Id.line1;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.line3 = global::Ixtebex.Droid.Resource.Id.line3;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.media_actions = global::Ixtebex.Droid.Resource.Id.media_actions;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.normal = global::Ixtebex.Droid.Resource.Id.normal;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.notification_background = global::Ixtebex.Droid.Resource.Id.notification_background;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.notification_main_column = global::Ixtebex.Droid.Resource.Id.notification_main_column;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.notification_main_column_container = global::Ixtebex.Droid.Resource.Id.notification_main_column_container;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.right_icon = global::Ixtebex.Droid.Resource.Id.right_icon;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.right_side = global::Ixtebex.Droid.Resource.Id.right_side;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.status_bar_latest_event_content = global::Ixtebex.Droid.Resource.Id.status_bar_latest_event_content;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.text = global::Ixtebex.Droid.Resource.Id.text;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.text2 = global::Ixtebex.Droid.Resource.Id.text2;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.time = global::Ixtebex.Droid.Resource.Id.time;
			global::Microsoft.AppCenter.Push.Android.Resource.Id.title = global::Ixtebex.Droid.Resource.Id.title;
			// Three Integer entries. status_bar_notification_info_maxnum is the only Integer
			// written into all three libraries. google_play_services_version and
			// cancel_button_image_alpha are set only in this block.
			global::Microsoft.AppCenter.Push.Android.Resource.Integer.cancel_button_image_alpha = global::Ixtebex.Droid.Resource.Integer.cancel_button_image_alpha;
			global::Microsoft.AppCenter.Push.Android.Resource.Integer.google_play_services_version = global::Ixtebex.Droid.Resource.Integer.google_play_services_version;
			global::Microsoft.AppCenter.Push.Android.Resource.Integer.status_bar_notification_info_maxnum = global::Ixtebex.Droid.Resource.Integer.status_bar_notification_info_maxnum;
			// Fifteen Layout entries. Nine of them have "media" in their name and are found only
			// in this block. The remaining six (notification_action,
			// notification_action_tombstone, notification_template_custom_big,
			// notification_template_icon_group and the two notification_template_part_ layouts)
			// are also written into both other libraries.
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_action = global::Ixtebex.Droid.Resource.Layout.notification_action;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_action_tombstone = global::Ixtebex.Droid.Resource.Layout.notification_action_tombstone;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_media_action = global::Ixtebex.Droid.Resource.Layout.notification_media_action;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_media_cancel_action = global::Ixtebex.Droid.Resource.Layout.notification_media_cancel_action;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_big_media = global::Ixtebex.Droid.Resource.Layout.notification_template_big_media;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_big_media_custom = global::Ixtebex.Droid.Resource.Layout.notification_template_big_media_custom;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_big_media_narrow = global::Ixtebex.Droid.Resource.Layout.notification_template_big_media_narrow;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_big_media_narrow_custom = global::Ixtebex.Droid.Resource.Layout.notification_template_big_media_narrow_custom;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_custom_big = global::Ixtebex.Droid.Resource.Layout.notification_template_custom_big;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_icon_group = global::Ixtebex.Droid.Resource.Layout.notification_template_icon_group;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_lines_media = global::Ixtebex.Droid.Resource.Layout.notification_template_lines_media;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_media = global::Ixtebex.Droid.Resource.Layout.notification_template_media;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_media_custom = global::Ixtebex.Droid.Resource.Layout.notification_template_media_custom;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_part_chronometer = global::Ixtebex.Droid.Resource.Layout.notification_template_part_chronometer;
			global::Microsoft.AppCenter.Push.Android.Resource.Layout.notification_template_part_time = global::Ixtebex.Droid.Resource.Layout.notification_template_part_time;
			// Four String entries. status_bar_notification_info_overflow is shared with the other
			// two blocks. common_google_play_services_unknown_issue,
			// fcm_fallback_notification_channel_label and library_name are written only here.
			global::Microsoft.AppCenter.Push.Android.Resource.String.common_google_play_services_unknown_issue = global::Ixtebex.Droid.Resource.String.common_google_play_services_unknown_issue;
			global::Microsoft.AppCenter.Push.Android.Resource.String.fcm_fallback_notification_channel_label = global::Ixtebex.Droid.Resource.String.fcm_fallback_notification_channel_label;
			global::Microsoft.AppCenter.Push.Android.Resource.String.library_name = global::Ixtebex.Droid.Resource.String.library_name;
			global::Microsoft.AppCenter.Push.Android.Resource.String.status_bar_notification_info_overflow = global::Ixtebex.Droid.Resource.String.status_bar_notification_info_overflow;
			// Twelve Style entries. Seven have no Media suffix, and those seven are exactly the
			// Style set the Auth block writes. The five Media-suffixed styles appear only in this
			// block. The Essentials block writes the same seven plus one CoordinatorLayout style.
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Info = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Info_Media = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Info_Media;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Line2_Media = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Line2_Media;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Media = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Media;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Time = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Time_Media = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Time_Media;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Title = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.TextAppearance_Compat_Notification_Title_Media = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Title_Media;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.Widget_Compat_NotificationActionContainer = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Microsoft.AppCenter.Push.Android.Resource.Style.Widget_Compat_NotificationActionText = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionText;
			// Eleven Styleable entries: FontFamily with six FontFamily_ members, then
			// FontFamilyFont with three FontFamilyFont_ members. In the Android R convention, the
			// bare name holds an array of attribute identifiers and each suffixed name is an index
			// into that array. Copying both from the same app class keeps each index pointing at
			// the intended slot of the array the library now holds.
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily = global::Ixtebex.Droid.Resource.Styleable.FontFamily;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderAuthority = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderCerts = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderPackage = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamily_fontProviderQuery = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderQuery;
			// This library receives only three FontFamilyFont indices: font, fontStyle and
			// fontWeight. The app class also exposes the android_ forms, fontVariationSettings and
			// ttcIndex, as the two blocks below show. Because the array and these three indices
			// are replaced together, each index this library reads refers to the app's array and
			// not to the one it was built with.
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamilyFont = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamilyFont_font = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_font;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamilyFont_fontStyle = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Microsoft.AppCenter.Push.Android.Resource.Styleable.FontFamilyFont_fontWeight = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontWeight;
			// Start of the Xamarin.Auth block: 150 assignments. It opens with two Animation
			// entries, slide_in_right and slide_out_left. This is the only Animation group in the
			// method; neither other library receives an Animation value.
			global::Xamarin.Auth.Resource.Animation.slide_in_right = global::Ixtebex.Droid.Resource.Animation.slide_in_right;
			global::Xamarin.Auth.Resource.Animation.slide_out_left = global::Ixtebex.Droid.Resource.Animation.slide_out_left;
			// Twelve Attribute entries: the nine written into the AppCenter block plus alpha,
			// fontVariationSettings and ttcIndex. The alpha and ttcIndex attributes here match
			// Styleable indices assigned later in this block, ColorStateListItem_alpha and
			// FontFamilyFont_ttcIndex.
			global::Xamarin.Auth.Resource.Attribute.alpha = global::Ixtebex.Droid.Resource.Attribute.alpha;
			global::Xamarin.Auth.Resource.Attribute.font = global::Ixtebex.Droid.Resource.Attribute.font;
			global::Xamarin.Auth.Resource.Attribute.fontProviderAuthority = global::Ixtebex.Droid.Resource.Attribute.fontProviderAuthority;
			global::Xamarin.Auth.Resource.Attribute.fontProviderCerts = global::Ixtebex.Droid.Resource.Attribute.fontProviderCerts;
			global::Xamarin.Auth.Resource.Attribute.fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchStrategy;
			global::Xamarin.Auth.Resource.Attribute.fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchTimeout;
			global::Xamarin.Auth.Resource.Attribute.fontProviderPackage = global::Ixtebex.Droid.Resource.Attribute.fontProviderPackage;
			global::Xamarin.Auth.Resource.Attribute.fontProviderQuery = global::Ixtebex.Droid.Resource.Attribute.fontProviderQuery;
			global::Xamarin.Auth.Resource.Attribute.fontStyle = global::Ixtebex.Droid.Resource.Attribute.fontStyle;
			// fontVariationSettings and ttcIndex are new compared with the AppCenter attribute
			// set. Each still comes from its own same-named app member, so each library gets the
			// same value for any attribute name the libraries share.
			global::Xamarin.Auth.Resource.Attribute.fontVariationSettings = global::Ixtebex.Droid.Resource.Attribute.fontVariationSettings;
			global::Xamarin.Auth.Resource.Attribute.fontWeight = global::Ixtebex.Droid.Resource.Attribute.fontWeight;
			global::Xamarin.Auth.Resource.Attribute.ttcIndex = global::Ixtebex.Droid.Resource.Attribute.ttcIndex;
			// Eight Color entries. The four browser_actions_ colors come first and also appear in
			// the Essentials block with the same names. The last four are shared with the
			// AppCenter block.
			global::Xamarin.Auth.Resource.Color.browser_actions_bg_grey = global::Ixtebex.Droid.Resource.Color.browser_actions_bg_grey;
			global::Xamarin.Auth.Resource.Color.browser_actions_divider_color = global::Ixtebex.Droid.Resource.Color.browser_actions_divider_color;
			global::Xamarin.Auth.Resource.Color.browser_actions_text_color = global::Ixtebex.Droid.Resource.Color.browser_actions_text_color;
			global::Xamarin.Auth.Resource.Color.browser_actions_title_color = global::Ixtebex.Droid.Resource.Color.browser_actions_title_color;
			global::Xamarin.Auth.Resource.Color.notification_action_color_filter = global::Ixtebex.Droid.Resource.Color.notification_action_color_filter;
			global::Xamarin.Auth.Resource.Color.notification_icon_bg_color = global::Ixtebex.Droid.Resource.Color.notification_icon_bg_color;
			global::Xamarin.Auth.Resource.Color.ripple_material_light = global::Ixtebex.Droid.Resource.Color.ripple_material_light;
			global::Xamarin.Auth.Resource.Color.secondary_text_default_material_light = global::Ixtebex.Droid.Resource.Color.secondary_text_default_material_light;
			// Twenty-four Dimension entries: two browser_actions_context_menu_ sizes, the five
			// compat_button and compat_control members, two compat_notification_large_icon_max_
			// sizes, and the fifteen notification_ sizes. The Essentials block repeats this exact
			// list.
			global::Xamarin.Auth.Resource.Dimension.browser_actions_context_menu_max_width = global::Ixtebex.Droid.Resource.Dimension.browser_actions_context_menu_max_width;
			global::Xamarin.Auth.Resource.Dimension.browser_actions_context_menu_min_padding = global::Ixtebex.Droid.Resource.Dimension.browser_actions_context_menu_min_padding;
			global::Xamarin.Auth.Resource.Dimension.compat_button_inset_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_inset_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_vertical_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_padding_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Xamarin.Auth.Resource.Dimension.compat_button_padding_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_vertical_material;
			global::Xamarin.Auth.Resource.Dimension.compat_control_corner_material = global::Ixtebex.Droid.Resource.Dimension.compat_control_corner_material;
			// The two compat_notification_large_icon_max_ entries are absent from the AppCenter
			// block. Apart from them and the two browser_actions_ sizes above, this group matches
			// the AppCenter group name for name.
			global::Xamarin.Auth.Resource.Dimension.compat_notification_large_icon_max_height = global::Ixtebex.Droid.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Xamarin.Auth.Resource.Dimension.compat_notification_large_icon_max_width = global::Ixtebex.Droid.Resource.Dimension.compat_notification_large_icon_max_width;
			global::Xamarin.Auth.Resource.Dimension.notification_action_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_icon_size;
			global::Xamarin.Auth.Resource.Dimension.notification_action_text_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_text_size;
			global::Xamarin.Auth.Resource.Dimension.notification_big_circle_margin = global::Ixtebex.Droid.Resource.Dimension.notification_big_circle_margin;
			global::Xamarin.Auth.Resource.Dimension.notification_content_margin_start = global::Ixtebex.Droid.Resource.Dimension.notification_content_margin_start;
			global::Xamarin.Auth.Resource.Dimension.notification_large_icon_height = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_height;
			global::Xamarin.Auth.Resource.Dimension.notification_large_icon_width = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_width;
			global::Xamarin.Auth.Resource.Dimension.notification_main_column_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_main_column_padding_top;
			global::Xamarin.Auth.Resource.Dimension.notification_media_narrow_margin = global::Ixtebex.Droid.Resource.Dimension.notification_media_narrow_margin;
			global::Xamarin.Auth.Resource.Dimension.notification_right_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_right_icon_size;
			global::Xamarin.Auth.Resource.Dimension.notification_right_side_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_right_side_padding_top;
			global::Xamarin.Auth.Resource.Dimension.notification_small_icon_background_padding = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_background_padding;
			global::Xamarin.Auth.Resource.Dimension.notification_small_icon_size_as_large = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_size_as_large;
			global::Xamarin.Auth.Resource.Dimension.notification_subtext_size = global::Ixtebex.Droid.Resource.Dimension.notification_subtext_size;
			global::Xamarin.Auth.Resource.Dimension.notification_top_pad = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad;
			global::Xamarin.Auth.Resource.Dimension.notification_top_pad_large_text = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad_large_text;
			// Thirteen Drawable entries. ic_arrow_back is specific to this block; the remaining
			// twelve are the notification drawables shared with both other libraries.
			global::Xamarin.Auth.Resource.Drawable.ic_arrow_back = global::Ixtebex.Droid.Resource.Drawable.ic_arrow_back;
			global::Xamarin.Auth.Resource.Drawable.notification_action_background = global::Ixtebex.Droid.Resource.Drawable.notification_action_background;
			global::Xamarin.Auth.Resource.Drawable.notification_bg = global::Ixtebex.Droid.Resource.Drawable.notification_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_normal;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_low_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_pressed;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal;
			global::Xamarin.Auth.Resource.Drawable.notification_bg_normal_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal_pressed;
			global::Xamarin.Auth.Resource.Drawable.notification_icon_background = global::Ixtebex.Droid.Resource.Drawable.notification_icon_background;
			global::Xamarin.Auth.Resource.Drawable.notification_template_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_template_icon_low_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_low_bg;
			global::Xamarin.Auth.Resource.Drawable.notification_tile_bg = global::Ixtebex.Droid.Resource.Drawable.notification_tile_bg;
			global::Xamarin.Auth.Resource.Drawable.notify_panel_notification_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notify_panel_notification_icon_bg;
			// Thirty-four Id entries. This block adds five browser_actions_ Ids, three tag_ Ids
			// and webview, and it leaves out the five Ids that only the AppCenter block uses.
			// Apart from those, the list matches the AppCenter Id list in the same alphabetical
			// order.
			global::Xamarin.Auth.Resource.Id.action_container = global::Ixtebex.Droid.Resource.Id.action_container;
			global::Xamarin.Auth.Resource.Id.action_divider = global::Ixtebex.Droid.Resource.Id.action_divider;
			global::Xamarin.Auth.Resource.Id.action_image = global::Ixtebex.Droid.Resource.Id.action_image;
			global::Xamarin.Auth.Resource.Id.action_text = global::Ixtebex.Droid.Resource.Id.action_text;
			global::Xamarin.Auth.Resource.Id.actions = global::Ixtebex.Droid.Resource.Id.actions;
			global::Xamarin.Auth.Resource.Id.async = global::Ixtebex.Droid.Resource.Id.async;
			global::Xamarin.Auth.Resource.Id.blocking = global::Ixtebex.Droid.Resource.Id.blocking;
			// The five browser_actions_ Ids are written again, under the same names, in the
			// Essentials block. The two Layout entries browser_actions_context_menu_page and
			// browser_actions_context_menu_row appear in both blocks alongside them.
			global::Xamarin.Auth.Resource.Id.browser_actions_header_text = global::Ixtebex.Droid.Resource.Id.browser_actions_header_text;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_item_icon = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_item_icon;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_item_text = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_item_text;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_items = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_items;
			global::Xamarin.Auth.Resource.Id.browser_actions_menu_view = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_view;
			global::Xamarin.Auth.Resource.Id.chronometer = global::Ixtebex.Droid.Resource.Id.chronometer;
			global::Xamarin.Auth.Resource.Id.forever = global::Ixtebex.Droid.Resource.Id.forever;
			global::Xamarin.Auth.Resource.Id.icon = global::Ixtebex.Droid.Resource.Id.icon;
			global::Xamarin.Auth.Resource.Id.icon_group = global::Ixtebex.Droid.Resource.Id.icon_group;
			global::Xamarin.Auth.Resource.Id.info = global::Ixtebex.Droid.Resource.Id.info;
			global::Xamarin.Auth.Resource.Id.italic = global::Ixtebex.Droid.Resource.Id.italic;
			global::Xamarin.Auth.Resource.Id.line1 = global::Ixtebex.Droid.Resource.Id.line1;
			global::Xamarin.Auth.Resource.Id.line3 = global::Ixtebex.Droid.Resource.Id.line3;
			global::Xamarin.Auth.Resource.Id.normal = global::Ixtebex.Droid.Resource.Id.normal;
			global::Xamarin.Auth.Resource.Id.notification_background = global::Ixtebex.Droid.Resource.Id.notification_background;
			global::Xamarin.Auth.Resource.Id.notification_main_column = global::Ixtebex.Droid.Resource.Id.notification_main_column;
			global::Xamarin.Auth.Resource.Id.notification_main_column_container = global::Ixtebex.Droid.Resource.Id.notification_main_column_container;
			global::Xamarin.Auth.Resource.Id.right_icon = global::Ixtebex.Droid.Resource.Id.right_icon;
			global::Xamarin.Auth.Resource.Id.right_side = global::Ixtebex.Droid.Resource.Id.right_side;
			// Three tag_ Ids, also written into the Essentials block but not into the AppCenter
			// block.
			global::Xamarin.Auth.Resource.Id.tag_transition_group = global::Ixtebex.Droid.Resource.Id.tag_transition_group;
			global::Xamarin.Auth.Resource.Id.tag_unhandled_key_event_manager = global::Ixtebex.Droid.Resource.Id.tag_unhandled_key_event_manager;
			global::Xamarin.Auth.Resource.Id.tag_unhandled_key_listeners = global::Ixtebex.Droid.Resource.Id.tag_unhandled_key_listeners;
			global::Xamarin.Auth.Resource.Id.text = global::Ixtebex.Droid.Resource.Id.text;
			global::Xamarin.Auth.Resource.Id.text2 = global::Ixtebex.Droid.Resource.Id.text2;
			global::Xamarin.Auth.Resource.Id.time = global::Ixtebex.Droid.Resource.Id.time;
			global::Xamarin.Auth.Resource.Id.title = global::Ixtebex.Droid.Resource.Id.title;
			// webview is written only here. Layout.activity_webview and
			// String.title_activity_webview, assigned further down, are likewise found only in
			// this block.
			global::Xamarin.Auth.Resource.Id.webview = global::Ixtebex.Droid.Resource.Id.webview;
			// Only one Integer entry for this library, against three in the AppCenter block. This
			// member is written into all three libraries.
			global::Xamarin.Auth.Resource.Integer.status_bar_notification_info_maxnum = global::Ixtebex.Droid.Resource.Integer.status_bar_notification_info_maxnum;
			// Nine Layout entries: activity_webview, the two browser_actions_context_menu_
			// layouts, and the six notification layouts common to all three libraries.
			global::Xamarin.Auth.Resource.Layout.activity_webview = global::Ixtebex.Droid.Resource.Layout.activity_webview;
			global::Xamarin.Auth.Resource.Layout.browser_actions_context_menu_page = global::Ixtebex.Droid.Resource.Layout.browser_actions_context_menu_page;
			global::Xamarin.Auth.Resource.Layout.browser_actions_context_menu_row = global::Ixtebex.Droid.Resource.Layout.browser_actions_context_menu_row;
			global::Xamarin.Auth.Resource.Layout.notification_action = global::Ixtebex.Droid.Resource.Layout.notification_action;
			global::Xamarin.Auth.Resource.Layout.notification_action_tombstone = global::Ixtebex.Droid.Resource.Layout.notification_action_tombstone;
			global::Xamarin.Auth.Resource.Layout.notification_template_custom_big = global::Ixtebex.Droid.Resource.Layout.notification_template_custom_big;
			global::Xamarin.Auth.Resource.Layout.notification_template_icon_group = global::Ixtebex.Droid.Resource.Layout.notification_template_icon_group;
			global::Xamarin.Auth.Resource.Layout.notification_template_part_chronometer = global::Ixtebex.Droid.Resource.Layout.notification_template_part_chronometer;
			global::Xamarin.Auth.Resource.Layout.notification_template_part_time = global::Ixtebex.Droid.Resource.Layout.notification_template_part_time;
			// Two String entries: the overflow string shared by all three libraries, and
			// title_activity_webview, which is used only in this block.
			global::Xamarin.Auth.Resource.String.status_bar_notification_info_overflow = global::Ixtebex.Droid.Resource.String.status_bar_notification_info_overflow;
			global::Xamarin.Auth.Resource.String.title_activity_webview = global::Ixtebex.Droid.Resource.String.title_activity_webview;
			// Seven Style entries, the non-Media subset of the AppCenter style list in the same
			// order.
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Info = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Time = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Xamarin.Auth.Resource.Style.TextAppearance_Compat_Notification_Title = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Xamarin.Auth.Resource.Style.Widget_Compat_NotificationActionContainer = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Xamarin.Auth.Resource.Style.Widget_Compat_NotificationActionText = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionText;
			// Thirty-eight Styleable entries in five array-and-index groups: ColorStateListItem
			// with three indices, FontFamily with six, FontFamilyFont with ten, GradientColor with
			// twelve and GradientColorItem with two. In each group the array is assigned first and
			// its indices follow. Any index added here must come from the same app class as its
			// array, or it would refer to a slot in a different array.
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_alpha = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_alpha;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_android_alpha = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Xamarin.Auth.Resource.Styleable.ColorStateListItem_android_color = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_android_color;
			// The FontFamily array and its six indices are the same seven names the AppCenter
			// block writes. The same app values therefore end up in both libraries' classes.
			global::Xamarin.Auth.Resource.Styleable.FontFamily = global::Ixtebex.Droid.Resource.Styleable.FontFamily;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderAuthority = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderCerts = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderPackage = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Xamarin.Auth.Resource.Styleable.FontFamily_fontProviderQuery = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderQuery;
			// FontFamilyFont here carries ten indices, against three in the AppCenter block. The
			// android_-prefixed and unprefixed forms are separate members that read separate app
			// members, for example FontFamilyFont_android_font and FontFamilyFont_font. Neither
			// form is ever filled from the other.
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_font = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_font;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontStyle = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_fontWeight = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_font = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_font;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontStyle = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_fontWeight = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Xamarin.Auth.Resource.Styleable.FontFamilyFont_ttcIndex = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_ttcIndex;
			// The GradientColor array and its twelve indices all carry the android_ prefix. No
			// unprefixed GradientColor index is assigned anywhere in this method.
			global::Xamarin.Auth.Resource.Styleable.GradientColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_centerY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_endY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_gradientRadius = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startColor;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startX;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_startY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startY;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_tileMode = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_tileMode;
			global::Xamarin.Auth.Resource.Styleable.GradientColor_android_type = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_type;
			// GradientColorItem with its two indices, android_color and android_offset, closes the
			// Xamarin.Auth block. The same three lines appear at the very end of the Essentials
			// block.
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem;
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem_android_color = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem_android_color;
			global::Xamarin.Auth.Resource.Styleable.GradientColorItem_android_offset = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem_android_offset;
			// Start of the Xamarin.Essentials block, the largest at 182 assignments. Its 21
			// Attribute entries are the twelve from the Auth block plus coordinatorLayoutStyle,
			// keylines, six layout_ attributes and statusBarBackground.
			global::Xamarin.Essentials.Resource.Attribute.alpha = global::Ixtebex.Droid.Resource.Attribute.alpha;
			global::Xamarin.Essentials.Resource.Attribute.coordinatorLayoutStyle = global::Ixtebex.Droid.Resource.Attribute.coordinatorLayoutStyle;
			global::Xamarin.Essentials.Resource.Attribute.font = global::Ixtebex.Droid.Resource.Attribute.font;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderAuthority = global::Ixtebex.Droid.Resource.Attribute.fontProviderAuthority;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderCerts = global::Ixtebex.Droid.Resource.Attribute.fontProviderCerts;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchStrategy;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Attribute.fontProviderFetchTimeout;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderPackage = global::Ixtebex.Droid.Resource.Attribute.fontProviderPackage;
			global::Xamarin.Essentials.Resource.Attribute.fontProviderQuery = global::Ixtebex.Droid.Resource.Attribute.fontProviderQuery;
			global::Xamarin.Essentials.Resource.Attribute.fontStyle = global::Ixtebex.Droid.Resource.Attribute.fontStyle;
			global::Xamarin.Essentials.Resource.Attribute.fontVariationSettings = global::Ixtebex.Droid.Resource.Attribute.fontVariationSettings;
			global::Xamarin.Essentials.Resource.Attribute.fontWeight = global::Ixtebex.Droid.Resource.Attribute.fontWeight;
			// keylines, the six layout_ attributes and statusBarBackground each have a matching
			// Styleable index further down, under CoordinatorLayout or CoordinatorLayout_Layout.
			// None of them is assigned in the other two blocks.
			global::Xamarin.Essentials.Resource.Attribute.keylines = global::Ixtebex.Droid.Resource.Attribute.keylines;
			global::Xamarin.Essentials.Resource.Attribute.layout_anchor = global::Ixtebex.Droid.Resource.Attribute.layout_anchor;
			global::Xamarin.Essentials.Resource.Attribute.layout_anchorGravity = global::Ixtebex.Droid.Resource.Attribute.layout_anchorGravity;
			global::Xamarin.Essentials.Resource.Attribute.layout_behavior = global::Ixtebex.Droid.Resource.Attribute.layout_behavior;
			global::Xamarin.Essentials.Resource.Attribute.layout_dodgeInsetEdges = global::Ixtebex.Droid.Resource.Attribute.layout_dodgeInsetEdges;
			global::Xamarin.Essentials.Resource.Attribute.layout_insetEdge = global::Ixtebex.Droid.Resource.Attribute.layout_insetEdge;
			global::Xamarin.Essentials.Resource.Attribute.layout_keyline = global::Ixtebex.Droid.Resource.Attribute.layout_keyline;
			global::Xamarin.Essentials.Resource.Attribute.statusBarBackground = global::Ixtebex.Droid.Resource.Attribute.statusBarBackground;
			global::Xamarin.Essentials.Resource.Attribute.ttcIndex = global::Ixtebex.Droid.Resource.Attribute.ttcIndex;
			// Eight Color entries, the same list and order as the Auth Color group.
			global::Xamarin.Essentials.Resource.Color.browser_actions_bg_grey = global::Ixtebex.Droid.Resource.Color.browser_actions_bg_grey;
			global::Xamarin.Essentials.Resource.Color.browser_actions_divider_color = global::Ixtebex.Droid.Resource.Color.browser_actions_divider_color;
			global::Xamarin.Essentials.Resource.Color.browser_actions_text_color = global::Ixtebex.Droid.Resource.Color.browser_actions_text_color;
			global::Xamarin.Essentials.Resource.Color.browser_actions_title_color = global::Ixtebex.Droid.Resource.Color.browser_actions_title_color;
			global::Xamarin.Essentials.Resource.Color.notification_action_color_filter = global::Ixtebex.Droid.Resource.Color.notification_action_color_filter;
			global::Xamarin.Essentials.Resource.Color.notification_icon_bg_color = global::Ixtebex.Droid.Resource.Color.notification_icon_bg_color;
			global::Xamarin.Essentials.Resource.Color.ripple_material_light = global::Ixtebex.Droid.Resource.Color.ripple_material_light;
			global::Xamarin.Essentials.Resource.Color.secondary_text_default_material_light = global::Ixtebex.Droid.Resource.Color.secondary_text_default_material_light;
			// Twenty-four Dimension entries, identical name for name to the Auth Dimension group.
			global::Xamarin.Essentials.Resource.Dimension.browser_actions_context_menu_max_width = global::Ixtebex.Droid.Resource.Dimension.browser_actions_context_menu_max_width;
			global::Xamarin.Essentials.Resource.Dimension.browser_actions_context_menu_min_padding = global::Ixtebex.Droid.Resource.Dimension.browser_actions_context_menu_min_padding;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_inset_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_horizontal_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_inset_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_inset_vertical_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_padding_horizontal_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_horizontal_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_button_padding_vertical_material = global::Ixtebex.Droid.Resource.Dimension.compat_button_padding_vertical_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_control_corner_material = global::Ixtebex.Droid.Resource.Dimension.compat_control_corner_material;
			global::Xamarin.Essentials.Resource.Dimension.compat_notification_large_icon_max_height = global::Ixtebex.Droid.Resource.Dimension.compat_notification_large_icon_max_height;
			global::Xamarin.Essentials.Resource.Dimension.compat_notification_large_icon_max_width = global::Ixtebex.Droid.Resource.Dimension.compat_notification_large_icon_max_width;
			global::Xamarin.Essentials.Resource.Dimension.notification_action_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_icon_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_action_text_size = global::Ixtebex.Droid.Resource.Dimension.notification_action_text_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_big_circle_margin = global::Ixtebex.Droid.Resource.Dimension.notification_big_circle_margin;
			global::Xamarin.Essentials.Resource.Dimension.notification_content_margin_start = global::Ixtebex.Droid.Resource.Dimension.notification_content_margin_start;
			global::Xamarin.Essentials.Resource.Dimension.notification_large_icon_height = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_height;
			global::Xamarin.Essentials.Resource.Dimension.notification_large_icon_width = global::Ixtebex.Droid.Resource.Dimension.notification_large_icon_width;
			global::Xamarin.Essentials.Resource.Dimension.notification_main_column_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_main_column_padding_top;
			global::Xamarin.Essentials.Resource.Dimension.notification_media_narrow_margin = global::Ixtebex.Droid.Resource.Dimension.notification_media_narrow_margin;
			global::Xamarin.Essentials.Resource.Dimension.notification_right_icon_size = global::Ixtebex.Droid.Resource.Dimension.notification_right_icon_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_right_side_padding_top = global::Ixtebex.Droid.Resource.Dimension.notification_right_side_padding_top;
			global::Xamarin.Essentials.Resource.Dimension.notification_small_icon_background_padding = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_background_padding;
			global::Xamarin.Essentials.Resource.Dimension.notification_small_icon_size_as_large = global::Ixtebex.Droid.Resource.Dimension.notification_small_icon_size_as_large;
			global::Xamarin.Essentials.Resource.Dimension.notification_subtext_size = global::Ixtebex.Droid.Resource.Dimension.notification_subtext_size;
			global::Xamarin.Essentials.Resource.Dimension.notification_top_pad = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad;
			global::Xamarin.Essentials.Resource.Dimension.notification_top_pad_large_text = global::Ixtebex.Droid.Resource.Dimension.notification_top_pad_large_text;
			// Twelve Drawable entries. These are only the notification drawables common to all
			// three libraries; this block has no drawable of its own.
			global::Xamarin.Essentials.Resource.Drawable.notification_action_background = global::Ixtebex.Droid.Resource.Drawable.notification_action_background;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg = global::Ixtebex.Droid.Resource.Drawable.notification_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_normal;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_low_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_low_pressed;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_normal = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal;
			global::Xamarin.Essentials.Resource.Drawable.notification_bg_normal_pressed = global::Ixtebex.Droid.Resource.Drawable.notification_bg_normal_pressed;
			global::Xamarin.Essentials.Resource.Drawable.notification_icon_background = global::Ixtebex.Droid.Resource.Drawable.notification_icon_background;
			global::Xamarin.Essentials.Resource.Drawable.notification_template_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_template_icon_low_bg = global::Ixtebex.Droid.Resource.Drawable.notification_template_icon_low_bg;
			global::Xamarin.Essentials.Resource.Drawable.notification_tile_bg = global::Ixtebex.Droid.Resource.Drawable.notification_tile_bg;
			global::Xamarin.Essentials.Resource.Drawable.notify_panel_notification_icon_bg = global::Ixtebex.Droid.Resource.Drawable.notify_panel_notification_icon_bg;
			// Forty-nine Id entries: the Auth Id list without webview, plus sixteen more. The
			// sixteen are all, bottom, center, center_horizontal, center_vertical,
			// clip_horizontal, clip_vertical, end, fill, fill_horizontal, fill_vertical, left,
			// none, right, start and top. The list stays in alphabetical order, so new names fall
			// between shared ones.
			global::Xamarin.Essentials.Resource.Id.action_container = global::Ixtebex.Droid.Resource.Id.action_container;
			global::Xamarin.Essentials.Resource.Id.action_divider = global::Ixtebex.Droid.Resource.Id.action_divider;
			global::Xamarin.Essentials.Resource.Id.action_image = global::Ixtebex.Droid.Resource.Id.action_image;
			global::Xamarin.Essentials.Resource.Id.action_text = global::Ixtebex.Droid.Resource.Id.action_text;
			global::Xamarin.Essentials.Resource.Id.actions = global::Ixtebex.Droid.Resource.Id.actions;
			// all is one of the sixteen Ids written only into this library. Like every line in
			// this group, it copies the app member of the same name.
			global::Xamarin.Essentials.Resource.Id.all = global::Ixtebex.Droid.Resource.Id.all;
			global::Xamarin.Essentials.Resource.Id.async = global::Ixtebex.Droid.Resource.Id.async;
			global::Xamarin.Essentials.Resource.Id.blocking = global::Ixtebex.Droid.Resource.Id.blocking;
			global::Xamarin.Essentials.Resource.Id.bottom = global::Ixtebex.Droid.Resource.Id.bottom;
			global::Xamarin.Essentials.Resource.Id.browser_actions_header_text = global::Ixtebex.Droid.Resource.Id.browser_actions_header_text;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_item_icon = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_item_icon;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_item_text = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_item_text;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_items = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_items;
			global::Xamarin.Essentials.Resource.Id.browser_actions_menu_view = global::Ixtebex.Droid.Resource.Id.browser_actions_menu_view;
			global::Xamarin.Essentials.Resource.Id.center = global::Ixtebex.Droid.Resource.Id.center;
			global::Xamarin.Essentials.Resource.Id.center_horizontal = global::Ixtebex.Droid.Resource.Id.center_horizontal;
			global::Xamarin.Essentials.Resource.Id.center_vertical = global::Ixtebex.Droid.Resource.Id.center_vertical;
			global::Xamarin.Essentials.Resource.Id.chronometer = global::Ixtebex.Droid.Resource.Id.chronometer;
			global::Xamarin.Essentials.Resource.Id.clip_horizontal = global::Ixtebex.Droid.Resource.Id.clip_horizontal;
			global::Xamarin.Essentials.Resource.Id.clip_vertical = global::Ixtebex.Droid.Resource.Id.clip_vertical;
			global::Xamarin.Essentials.Resource.Id.end = global::Ixtebex.Droid.Resource.Id.end;
			global::Xamarin.Essentials.Resource.Id.fill = global::Ixtebex.Droid.Resource.Id.fill;
			global::Xamarin.Essentials.Resource.Id.fill_horizontal = global::Ixtebex.Droid.Resource.Id.fill_horizontal;
			global::Xamarin.Essentials.Resource.Id.fill_vertical = global::Ixtebex.Droid.Resource.Id.fill_vertical;
			global::Xamarin.Essentials.Resource.Id.forever = global::Ixtebex.Droid.Resource.Id.forever;
			global::Xamarin.Essentials.Resource.Id.icon = global::Ixtebex.Droid.Resource.Id.icon;
			global::Xamarin.Essentials.Resource.Id.icon_group = global::Ixtebex.Droid.Resource.Id.icon_group;
			global::Xamarin.Essentials.Resource.Id.info = global::Ixtebex.Droid.Resource.Id.info;
			global::Xamarin.Essentials.Resource.Id.italic = global::Ixtebex.Droid.Resource.Id.italic;
			global::Xamarin.Essentials.Resource.Id.left = global::Ixtebex.Droid.Resource.Id.left;
			global::Xamarin.Essentials.Resource.Id.line1 = global::Ixtebex.Droid.Resource.Id.line1;
			global::Xamarin.Essentials.Resource.Id.line3 = global::Ixtebex.Droid.Resource.Id.line3;
			global::Xamarin.Essentials.Resource.Id.none = global::Ixtebex.Droid.Resource.Id.none;
			global::Xamarin.Essentials.Resource.Id.normal = global::Ixtebex.Droid.Resource.Id.normal;
			global::Xamarin.Essentials.Resource.Id.notification_background = global::Ixtebex.Droid.Resource.Id.notification_background;
			global::Xamarin.Essentials.Resource.Id.notification_main_column = global::Ixtebex.Droid.Resource.Id.notification_main_column;
			global::Xamarin.Essentials.Resource.Id.notification_main_column_container = global::Ixtebex.Droid.Resource.Id.notification_main_column_container;
			global::Xamarin.Essentials.Resource.Id.right = global::Ixtebex.Droid.Resource.Id.right;
			global::Xamarin.Essentials.Resource.Id.right_icon = global::Ixtebex.Droid.Resource.Id.right_icon;
			global::Xamarin.Essentials.Resource.Id.right_side = global::Ixtebex.Droid.Resource.Id.right_side;
			global::Xamarin.Essentials.Resource.Id.start = global::Ixtebex.Droid.Resource.Id.start;
			global::Xamarin.Essentials.Resource.Id.tag_transition_group = global::Ixtebex.Droid.Resource.Id.tag_transition_group;
			global::Xamarin.Essentials.Resource.Id.tag_unhandled_key_event_manager = global::Ixtebex.Droid.Resource.Id.tag_unhandled_key_event_manager;
			global::Xamarin.Essentials.Resource.Id.tag_unhandled_key_listeners = global::Ixtebex.Droid.Resource.Id.tag_unhandled_key_listeners;
			global::Xamarin.Essentials.Resource.Id.text = global::Ixtebex.Droid.Resource.Id.text;
			global::Xamarin.Essentials.Resource.Id.text2 = global::Ixtebex.Droid.Resource.Id.text2;
			global::Xamarin.Essentials.Resource.Id.time = global::Ixtebex.Droid.Resource.Id.time;
			global::Xamarin.Essentials.Resource.Id.title = global::Ixtebex.Droid.Resource.Id.title;
			global::Xamarin.Essentials.Resource.Id.top = global::Ixtebex.Droid.Resource.Id.top;
			// One Integer entry, the same member written into the other two libraries.
			global::Xamarin.Essentials.Resource.Integer.status_bar_notification_info_maxnum = global::Ixtebex.Droid.Resource.Integer.status_bar_notification_info_maxnum;
			// Eight Layout entries: the two browser_actions_context_menu_ layouts and the six
			// notification layouts shared by all three libraries.
			global::Xamarin.Essentials.Resource.Layout.browser_actions_context_menu_page = global::Ixtebex.Droid.Resource.Layout.browser_actions_context_menu_page;
			global::Xamarin.Essentials.Resource.Layout.browser_actions_context_menu_row = global::Ixtebex.Droid.Resource.Layout.browser_actions_context_menu_row;
			global::Xamarin.Essentials.Resource.Layout.notification_action = global::Ixtebex.Droid.Resource.Layout.notification_action;
			global::Xamarin.Essentials.Resource.Layout.notification_action_tombstone = global::Ixtebex.Droid.Resource.Layout.notification_action_tombstone;
			global::Xamarin.Essentials.Resource.Layout.notification_template_custom_big = global::Ixtebex.Droid.Resource.Layout.notification_template_custom_big;
			global::Xamarin.Essentials.Resource.Layout.notification_template_icon_group = global::Ixtebex.Droid.Resource.Layout.notification_template_icon_group;
			global::Xamarin.Essentials.Resource.Layout.notification_template_part_chronometer = global::Ixtebex.Droid.Resource.Layout.notification_template_part_chronometer;
			global::Xamarin.Essentials.Resource.Layout.notification_template_part_time = global::Ixtebex.Droid.Resource.Layout.notification_template_part_time;
			// One String entry, the overflow string shared by all three libraries.
			global::Xamarin.Essentials.Resource.String.status_bar_notification_info_overflow = global::Ixtebex.Droid.Resource.String.status_bar_notification_info_overflow;
			// Eight Style entries: the seven non-Media notification styles also used by the Auth
			// block, then Widget_Support_CoordinatorLayout, which appears only here.
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Info = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Info;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Line2 = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Line2;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Time = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Time;
			global::Xamarin.Essentials.Resource.Style.TextAppearance_Compat_Notification_Title = global::Ixtebex.Droid.Resource.Style.TextAppearance_Compat_Notification_Title;
			global::Xamarin.Essentials.Resource.Style.Widget_Compat_NotificationActionContainer = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionContainer;
			global::Xamarin.Essentials.Resource.Style.Widget_Compat_NotificationActionText = global::Ixtebex.Droid.Resource.Style.Widget_Compat_NotificationActionText;
			// Widget_Support_CoordinatorLayout and Attribute.coordinatorLayoutStyle are the two
			// CoordinatorLayout-named non-Styleable entries. Both belong to this block alone.
			global::Xamarin.Essentials.Resource.Style.Widget_Support_CoordinatorLayout = global::Ixtebex.Droid.Resource.Style.Widget_Support_CoordinatorLayout;
			// The only Xml entry in the method. xamarin_essentials_fileprovider_file_paths is
			// written solely into the Essentials class.
			global::Xamarin.Essentials.Resource.Xml.xamarin_essentials_fileprovider_file_paths = global::Ixtebex.Droid.Resource.Xml.xamarin_essentials_fileprovider_file_paths;
			// Forty-nine Styleable entries in seven groups: ColorStateListItem (three indices),
			// CoordinatorLayout (two), CoordinatorLayout_Layout (seven), FontFamily (six),
			// FontFamilyFont (ten), GradientColor (twelve) and GradientColorItem (two). The
			// ColorStateListItem group matches the one in the Auth block.
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_alpha = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_alpha;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_android_alpha = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_android_alpha;
			global::Xamarin.Essentials.Resource.Styleable.ColorStateListItem_android_color = global::Ixtebex.Droid.Resource.Styleable.ColorStateListItem_android_color;
			// CoordinatorLayout and CoordinatorLayout_Layout are separate arrays despite the
			// shared prefix. CoordinatorLayout_keylines and CoordinatorLayout_statusBarBackground
			// index the first array. Every CoordinatorLayout_Layout_ member indexes the second,
			// which is assigned just before its own indices.
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_keylines = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_keylines;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_statusBarBackground = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_statusBarBackground;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout;
			// CoordinatorLayout_Layout_android_layout_gravity is the only android_-prefixed index
			// in this group. No Attribute.layout_gravity entry is assigned above; the six
			// unprefixed layout_ indices, by contrast, each have a same-named Attribute entry.
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_android_layout_gravity;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_anchor;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_behavior;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_insetEdge;
			global::Xamarin.Essentials.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline = global::Ixtebex.Droid.Resource.Styleable.CoordinatorLayout_Layout_layout_keyline;
			// The FontFamily array and its six indices are written for the third time, here into
			// the Essentials class. All three libraries receive the same seven app values.
			global::Xamarin.Essentials.Resource.Styleable.FontFamily = global::Ixtebex.Droid.Resource.Styleable.FontFamily;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderAuthority = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderAuthority;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderCerts = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderCerts;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderFetchStrategy = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchStrategy;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderFetchTimeout = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderFetchTimeout;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderPackage = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderPackage;
			global::Xamarin.Essentials.Resource.Styleable.FontFamily_fontProviderQuery = global::Ixtebex.Droid.Resource.Styleable.FontFamily_fontProviderQuery;
			// FontFamilyFont with ten indices, the same eleven names as in the Auth block. Both
			// prefixed and unprefixed forms are copied separately.
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_font = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_font;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontStyle = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontStyle;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontVariationSettings = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontVariationSettings;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_fontWeight = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_fontWeight;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_android_ttcIndex = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_android_ttcIndex;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_font = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_font;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontStyle = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontStyle;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontVariationSettings = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontVariationSettings;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_fontWeight = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_fontWeight;
			global::Xamarin.Essentials.Resource.Styleable.FontFamilyFont_ttcIndex = global::Ixtebex.Droid.Resource.Styleable.FontFamilyFont_ttcIndex;
			// GradientColor with its twelve android_ indices, matching the Auth block line for
			// line.
			global::Xamarin.Essentials.Resource.Styleable.GradientColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_centerY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_centerY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_endY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_endY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_gradientRadius = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_gradientRadius;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startColor = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startColor;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startX = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startX;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_startY = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_startY;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_tileMode = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_tileMode;
			global::Xamarin.Essentials.Resource.Styleable.GradientColor_android_type = global::Ixtebex.Droid.Resource.Styleable.GradientColor_android_type;
			// GradientColorItem and its two indices end both the Essentials Styleable group and
			// the method.
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem;
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem_android_color = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem_android_color;
			// The last of the 457 assignments. After it the method returns; it records nothing and
			// reports nothing, so callers cannot tell from here whether any value changed.
			global::Xamarin.Essentials.Resource.Styleable.GradientColorItem_android_offset = global::Ixtebex.Droid.Resource.Styleable.GradientColorItem_android_offset;
		}
	}
}
#pragma warning restore 1591
