/*
 * Holds the app's palette as static Color properties on a struct that carries no instance data,
 * with entries for the tab bar, captions, basket badges, lists, the sliding menu, buttons, order
 * and terminal statuses, and toasts. Each property is expression-bodied, so every read calls
 * Util.ColorFromHex on its hex string again instead of returning a stored value. Callers read
 * AppColor members directly, and nothing here needs setup or a call order. Every BG and BG2 pair
 * holds the same string, so a change to one leaves the pair unequal unless both are edited.
 */
using Android.Graphics;

namespace DeliveryMobile
{
    public struct AppColor
    {
        /// <summary>
        /// A six-digit string with no leading byte; ffffff puts all three channels at 255, which is
        /// white.
        /// </summary>
        public static Color IconBackground => Util.ColorFromHex("#ffffff");
        
        public static Color TabBarBG => Util.ColorFromHex("#000000");
        public static Color TabBarItem => Util.ColorFromHex("#ffffff");
        /// <summary>
        /// The accent red "#e5352b" is repeated as a literal in many entries below, such as
        /// BasketCountBG, ButtonBG, FloatingButtonBG, WarningText, Discount and Count. No entry
        /// refers to another, so changing the accent means editing every copy.
        /// </summary>
        public static Color TabBarItemSelect => Util.ColorFromHex("#e5352b");

        /// <summary>
        /// All four start-screen entries, the two text entries included, share the same "#ffffff".
        /// </summary>
        public static Color StartActivityStatusBarBG => Util.ColorFromHex("#ffffff");
        public static Color StartActivityBG => Util.ColorFromHex("#ffffff");
        public static Color StartActivityTextVersion => Util.ColorFromHex("#ffffff");
        public static Color StartActivityText => Util.ColorFromHex("#ffffff");

        /// <summary>
        /// "#1e1e1c" is the dark base shade: red and green are 0x1e (30) and blue is 0x1c (28). It
        /// recurs in CaptionBG, ActionViewBG and the ListItem backgrounds.
        /// </summary>
        public static Color StatusBarBG => Util.ColorFromHex("#1e1e1c");
        public static Color CaptionBG => Util.ColorFromHex("#1e1e1c");
        public static Color CaptionBG2 => Util.ColorFromHex("#1e1e1c");
        /// <summary>
        /// The pressed shade "#383834" is lighter than the caption colour: 0x38 is 56 per channel
        /// against 0x1e's 30.
        /// </summary>
        public static Color BackButtonSelect => Util.ColorFromHex("#383834");
        public static Color BackButtonSelect2 => Util.ColorFromHex("#383834");
        public static Color BackButtonRightSelect => Util.ColorFromHex("#383834");
        public static Color BackButtonRightSelect2 => Util.ColorFromHex("#383834");

        /// <summary>
        /// Eight-digit strings put one more byte in front of the colour. If ColorFromHex follows
        /// Android's #AARRGGBB layout, that byte is alpha: c4 is 196 of 255, about 77% opaque, and
        /// the 62 below is 98 of 255, about 38%. Both sit over the same 1e1e1c base.
        /// </summary>
        public static Color BackButtonProductBG => Util.ColorFromHex("#c41e1e1c");
        public static Color BackButtonProductSelect => Util.ColorFromHex("#621e1e1c");
        /// <summary>
        /// Under that layout a leading 00 is alpha 0, fully transparent whatever colour follows.
        /// The same prefix appears on BonusListView, DiscountListView, MenuWalletBG,
        /// ButtonSwitcherStroke and the OrderTypeForm entries.
        /// </summary>
        public static Color BackButtonProductText => Util.ColorFromHex("#00ffffff");
        public static Color CaptionText => Util.ColorFromHex("#ffffff");

        public static Color BasketCountBG => Util.ColorFromHex("#e5352b");
        public static Color BasketCountBG2 => Util.ColorFromHex("#e5352b");
        public static Color BasketCountText => Util.ColorFromHex("#ffffff");

        /// <summary>
        /// The price badge stroke repeats the fill string "#f0c100", and its text is black.
        /// </summary>
        public static Color BasketPriceBG => Util.ColorFromHex("#f0c100");
        public static Color BasketPriceBG2 => Util.ColorFromHex("#f0c100");
        public static Color BasketPriceText => Util.ColorFromHex("#000000");
        public static Color BasketPriceStroke => Util.ColorFromHex("#f0c100");

        /// <summary>
        /// "#bc0000" is a darker red shared with ButtonSelectStroke, ButtonListCellSelectStroke,
        /// ButtonOnTitleSelectStroke and SlidingMenuSelectText.
        /// </summary>
        public static Color DepartmentTagBG => Util.ColorFromHex("#bc0000");
        public static Color DepartmentTagText => Util.ColorFromHex("#ffffff");

        public static Color DepartmentPanelBG => Util.ColorFromHex("#f5f5f6");
        public static Color DepartmentItemBG => Util.ColorFromHex("#ffffff");
        public static Color DepartmentItemText => Util.ColorFromHex("#000000");

        /// <summary>
        /// Every list-view and bottom-panel background here is "#000000". Only
        /// ListViewBottomPanelText uses an eight-digit form.
        /// </summary>
        public static Color ListViewBG => Util.ColorFromHex("#000000");
        public static Color ListViewBG2 => Util.ColorFromHex("#000000");
        public static Color ListViewBottomPanelBG => Util.ColorFromHex("#000000");
        public static Color ListViewBottomPanelBG2 => Util.ColorFromHex("#000000");
        public static Color ListViewBottomPanelText => Util.ColorFromHex("#00000000");
        public static Color ListItemBottomPanelBG => Util.ColorFromHex("#000000");
        public static Color ListItemBottomPanelBG2 => Util.ColorFromHex("#000000");

        public static Color ActionViewBG => Util.ColorFromHex("#1e1e1c");
        public static Color ActionCellBG => Util.ColorFromHex("#2e2e2b");
        public static Color ActionNameText => Util.ColorFromHex("#707070");

        public static Color ActionIndicatorBG => Util.ColorFromHex("#00ffffff");
        public static Color ActionIndicatorBorder => Util.ColorFromHex("#e5352b");
        public static Color ActionIndicatorSelectBG => Util.ColorFromHex("#e5352b");
        public static Color ActionIndicatorSelectBorder => Util.ColorFromHex("#e5352b");

        public static Color ListItemCaptionText => Util.ColorFromHex("#ffffff");
        public static Color ListItemCaptionBG => Util.ColorFromHex("#1e1e1c");
        public static Color ListItemGroupBG => Util.ColorFromHex("#1e1e1c");
        public static Color ListItemBG => Util.ColorFromHex("#1e1e1c");
        public static Color ListItemBG2 => Util.ColorFromHex("#1e1e1c");
        /// <summary>
        /// The stroke, and the separator below, are white against the "#1e1e1c" item backgrounds.
        /// </summary>
        public static Color ListItemStroke => Util.ColorFromHex("#ffffff");

        public static Color ListItemSeparatorBG => Util.ColorFromHex("#ffffff");
        public static Color ListItemPhotoEmptyBG => Util.ColorFromHex("#000000");

        public static Color ProductCategoryText => Util.ColorFromHex("#e5352b");
        public static Color ProductCategoryBG => Util.ColorFromHex("#00000000");

        public static Color ProductText => Util.ColorFromHex("#ffffff");
        public static Color DescriptionText => Util.ColorFromHex("#babab6");

        public static Color ButtonListCellBG => Util.ColorFromHex("#e5352b");
        public static Color ButtonListCellBG2 => Util.ColorFromHex("#e5352b");
        public static Color ButtonListCellText => Util.ColorFromHex("#ffffff");
        public static Color ButtonListCellStroke => Util.ColorFromHex("#fdcc05");

        public static Color Weight => Util.ColorFromHex("#babab6");
        public static Color Price => Util.ColorFromHex("#ffffff");

        /// <summary>
        /// The leading 80 is 128 of 255, about 50% alpha under #AARRGGBB, applied over the red
        /// d12329.
        /// </summary>
        public static Color ListItemSelectBG => Util.ColorFromHex("#80d12329");
        public static Color ListItemSelectBG2 => Util.ColorFromHex("#80d12329");

        /// <summary>
        /// The pressed shade "#b32922" is darker than the accent: red is b3 (179) against e5 (229),
        /// and the other channels are lower too.
        /// </summary>
        public static Color ButtonListCellSelectBG => Util.ColorFromHex("#b32922");
        public static Color ButtonListCellSelectBG2 => Util.ColorFromHex("#b32922");
        public static Color ButtonListCellSelectText => Util.ColorFromHex("#ffffff");
        public static Color ButtonListCellSelectStroke => Util.ColorFromHex("#bc0000");

        public static Color ButtonListCellDisableBG => Util.ColorFromHex("#dddddd");
        public static Color ButtonListCellDisableBG2 => Util.ColorFromHex("#dddddd");

        public static Color Count => Util.ColorFromHex("#e5352b");
        public static Color ModifierText => Util.ColorFromHex("#ffd966");
        public static Color OrderExDescription => Util.ColorFromHex("#ffd966");

        public static Color ProductListFooterByCategoryFoodText => Util.ColorFromHex("#434343");

        /// <summary>
        /// "#fdcc05" is also used by ButtonStroke and ButtonListCellStroke, so this caption fill
        /// and those button outlines share one yellow.
        /// </summary>
        public static Color SlidingMenuCationBG => Util.ColorFromHex("#fdcc05");
        public static Color SlidingMenuCaptionText => Util.ColorFromHex("#000000");
        /// <summary>
        /// The leading 99 is 153, exactly 60% of 255, so this is black at 60% alpha if read as
        /// #AARRGGBB. SlidingMenuSelectBG's leading 11 is 17, under 7%.
        /// </summary>
        public static Color SlidingMenuCaptionTextDesc => Util.ColorFromHex("#99000000");
        public static Color SlidingMenuText => Util.ColorFromHex("#000000");
        public static Color SlidingMenuSelectBG => Util.ColorFromHex("#11000000");
        public static Color SlidingMenuSelectText => Util.ColorFromHex("#bc0000");
        public static Color SlidingMenuColumnBG => Util.ColorFromHex("#112d3a67");
        public static Color SlidingMenuBG => Util.ColorFromHex("#f5f5f6");
        public static Color SlidingMenuDisabledText => Util.ColorFromHex("#808080");
        public static Color SlidingMenuCityDivider => Util.ColorFromHex("#ffffff");

        public static Color MenuWalletBG => Util.ColorFromHex("#00f9b314");
        public static Color MenuWalletText => Util.ColorFromHex("#00000000");

        public static Color FormText => Util.ColorFromHex("#ffffff");
        public static Color FormBG => Util.ColorFromHex("#000000");
        public static Color FormBG2 => Util.ColorFromHex("#000000");
        public static Color FormTextListView => Util.ColorFromHex("#ffffff");
        public static Color FormGrayListView => Util.ColorFromHex("#a0a0a0");

        public static Color ButtonBG => Util.ColorFromHex("#e5352b");
        public static Color ButtonBG2 => Util.ColorFromHex("#e5352b");
        public static Color ButtonStroke => Util.ColorFromHex("#fdcc05");
        public static Color ButtonText => Util.ColorFromHex("#ffffff");

        public static Color ButtonSelectBG => Util.ColorFromHex("#b32922");
        public static Color ButtonSelectBG2 => Util.ColorFromHex("#b32922");
        public static Color ButtonSelectText => Util.ColorFromHex("#ffffff");
        public static Color ButtonSelectStroke => Util.ColorFromHex("#bc0000");

        /// <summary>
        /// The leading 40 is 64 of 255, about 25% alpha, giving a faint form of the red f24841.
        /// </summary>
        public static Color ButtonDisableBG => Util.ColorFromHex("#40f24841");
        public static Color ButtonDisableBG2 => Util.ColorFromHex("#40f24841");
        public static Color ButtonDisableText => Util.ColorFromHex("#ffffff");

        public static Color ButtonOnTitleBG => Util.ColorFromHex("#e5352b");
        public static Color ButtonOnTitleBG2 => Util.ColorFromHex("#e5352b");
        public static Color ButtonOnTitleText => Util.ColorFromHex("#ffffff");
        /// <summary>
        /// This stroke, "#f9b314", differs from the "#fdcc05" used by ButtonStroke.
        /// </summary>
        public static Color ButtonOnTitleStroke => Util.ColorFromHex("#f9b314");

        public static Color ButtonOnTitleSelectBG => Util.ColorFromHex("#b32922");
        public static Color ButtonOnTitleSelectBG2 => Util.ColorFromHex("#b32922");
        public static Color ButtonOnTitleSelectText => Util.ColorFromHex("#ffffff");
        public static Color ButtonOnTitleSelectStroke => Util.ColorFromHex("#bc0000");

        /// <summary>
        /// The switcher swaps roles between states: selected is a red fill with white text, and
        /// unselected is a black fill with red text.
        /// </summary>
        public static Color ButtonSwitcherSelectBG => Util.ColorFromHex("#e5352b");
        public static Color ButtonSwitcherSelectText => Util.ColorFromHex("#ffffff");
        public static Color ButtonSwitcherBG => Util.ColorFromHex("#000000");
        public static Color ButtonSwitcherStroke => Util.ColorFromHex("#00fdcc05");
        public static Color ButtonSwitcherText => Util.ColorFromHex("#e5352b");

        public static Color FloatingButtonBG => Util.ColorFromHex("#e5352b");
        public static Color FloatingButtonText => Util.ColorFromHex("#ffffff");

        public static Color WarningText => Util.ColorFromHex("#e5352b");

        public static Color Bonus => Util.ColorFromHex("#369a1e");
        public static Color BonusListView => Util.ColorFromHex("#00ffffff");

        public static Color Discount => Util.ColorFromHex("#e5352b");
        public static Color DiscountListView => Util.ColorFromHex("#00bc0000");

        public static Color DiscountByPromocode => Util.ColorFromHex("#00bc0000");
        public static Color DiscountByPromocodeListView => Util.ColorFromHex("#00bc0000");

        /// <summary>
        /// "#2196F3" differs from OrderStatusCooked's "#2196f3" only in letter case.
        /// </summary>
        public static Color Card => Util.ColorFromHex("#2196F3");

        public static Color Link => Util.ColorFromHex("#ffd966");
        /// <summary>
        /// LinkSelect and LinkSelectBG share the colour 0277bd and differ only in the leading byte,
        /// 80 against 00.
        /// </summary>
        public static Color LinkSelect => Util.ColorFromHex("#800277bd");
        public static Color LinkSelectBG => Util.ColorFromHex("#000277bd");
        public static Color LinkDisableText => Util.ColorFromHex("#808080");

        public static Color PopupBG => Util.ColorFromHex("#212121");
        public static Color PopupBG2 => Util.ColorFromHex("#212121");

        public static Color ProductPhotoEmptyBG => Util.ColorFromHex("#090a0e");
        public static Color DescriptionOnCardText => Util.ColorFromHex("#babab6");
        public static Color PhotoFullscreenBG => Util.ColorFromHex("#000000");

        public static Color EditBG => Util.ColorFromHex("#212121");
        public static Color EditHint => Util.ColorFromHex("#8f8f8f");
        public static Color EditStroke => Util.ColorFromHex("#f7f7f7");

        public static Color SearchBG => Util.ColorFromHex("#2e2e2b");
        public static Color SearchBG2 => Util.ColorFromHex("#2e2e2b");
        public static Color SearchText => Util.ColorFromHex("#ffffff");
        public static Color SearchHint => Util.ColorFromHex("#80ffffff");
        public static Color SearchStroke => Util.ColorFromHex("#f7f7f7");

        public static Color FieldCaptionBG => Util.ColorFromHex("#00f5f5f6");
        public static Color FieldCaptionText => Util.ColorFromHex("#a1a1a1");

        /// <summary>
        /// Each of the six order statuses has its own distinct string. OrderStatusNotSent matches
        /// TerminalStatusNotAvailable's "#F44336" except for letter case.
        /// </summary>
        public static Color OrderStatusNotSent => Util.ColorFromHex("#f44336");
        public static Color OrderStatusNew => Util.ColorFromHex("#4caf50");
        public static Color OrderStatusCook => Util.ColorFromHex("#fb8c00");
        public static Color OrderStatusCooked => Util.ColorFromHex("#2196f3");
        public static Color OrderStatusTransfered => Util.ColorFromHex("#673ab7");
        public static Color OrderStatusClosed => Util.ColorFromHex("#9e9e9e");

        /// <summary>
        /// TerminalStatusUndefined uses the same "#909090" as Gray below.
        /// </summary>
        public static Color TerminalStatusAvailable => Util.ColorFromHex("#8BC34A");
        public static Color TerminalStatusNotAvailable => Util.ColorFromHex("#F44336");
        public static Color TerminalStatusUndefined => Util.ColorFromHex("#909090");

        public static Color IsSelfServiceTag => Util.ColorFromHex("#e5352b");
        public static Color IsSelfServiceTagText => Util.ColorFromHex("#ffffff");

        public static Color OrderTypeFormBG => Util.ColorFromHex("#00fdcc05");
        public static Color OrderTypeFormText => Util.ColorFromHex("#00000000");

        public static Color OrderTypeFormItemBG => Util.ColorFromHex("#00fdcc05");
        public static Color OrderTypeFormItemText => Util.ColorFromHex("#00000000");

        public static Color OrderTypeFormItemSelectBG => Util.ColorFromHex("#00bc0000");
        public static Color OrderTypeFormItemSelectText => Util.ColorFromHex("#00ffffff");
        public static Color OrderTypeFormItemSelectDescription => Util.ColorFromHex("#00ffffff");

        public static Color ToastBG => Util.ColorFromHex("#282c32");
        public static Color ToastText => Util.ColorFromHex("#ffffff");

        public static Color Gray => Util.ColorFromHex("#909090");
        public static Color Black => Util.ColorFromHex("#000000");

        public static Color ButtonModifierBG => Util.ColorFromHex("#828282");
        public static Color ButtonModifierBG2 => Util.ColorFromHex("#828282");

        /// <summary>
        /// The pressed toast text keeps the colour 3adaff and adds a leading 80, 128 of 255, about
        /// half alpha.
        /// </summary>
        public static Color ToastButtonText => Util.ColorFromHex("#3adaff");
        public static Color ToastButtonPressedText => Util.ColorFromHex("#803adaff");
    }
}
