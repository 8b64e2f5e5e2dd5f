// Stands in for DevExpress DevExpress.Skins.SkinContainer (no registry serves DevExpress): written from the project's callers.
namespace DevExpress.Skins
{
    // A registered skin: its name and its colours.
    public class SkinContainer
    {
        internal SkinContainer(Skin skin) { Skin = skin; }

        public string SkinName { get { return Skin.Name; } set { Skin.Name = value; } }

        internal Skin Skin { get; }
    }
}
