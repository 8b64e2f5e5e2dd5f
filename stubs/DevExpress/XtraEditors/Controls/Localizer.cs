// Stands in for DevExpress DevExpress.XtraEditors.Controls.Localizer (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.XtraEditors.Controls
{
    // The strings the editors show; a program may set Active to its own subclass to translate them.
    public class Localizer
    {
        private static Localizer active = new Localizer();

        public static Localizer Active { get { return active; } set { active = value ?? new Localizer(); } }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.ColorTabCustom: return "Custom";
                case StringId.ColorTabSystem: return "System";
                case StringId.ColorTabWeb: return "Web";
                default: return id.ToString();
            }
        }
    }
}
