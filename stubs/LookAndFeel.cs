// Stand-in for DevExpress.LookAndFeel and DevExpress.UserSkins (DevExpress WinForms): skins and
// look-and-feel settings, kept as state.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin }

    /// <summary>The look-and-feel settings of a control.</summary>
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }

        public LookAndFeelStyle Style { get; set; }

        public string SkinName { get; set; } = "";
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The bonus skin collection.</summary>
    public static class BonusSkins
    {
        /// <summary>Skins are names kept as state here: there is nothing to register.</summary>
        public static void Register()
        {
        }
    }
}
