// Stands in for DevExpress DevExpress.Skins.SkinContainerCollection (no registry serves DevExpress): written from the project's callers.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Skins
{
    // The registered skins, found by name ignoring case.
    public class SkinContainerCollection : Collection<SkinContainer>
    {
        public SkinContainer this[string skinName]
        {
            get
            {
                foreach (SkinContainer container in this)
                    if (string.Equals(container.SkinName, skinName, StringComparison.OrdinalIgnoreCase)) return container;
                return null;
            }
        }
    }
}
