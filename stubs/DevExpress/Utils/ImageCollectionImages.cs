// Stands in for DevExpress DevExpress.Utils.ImageCollection's Images list (no registry serves DevExpress): written from the project's callers.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    // The images of an ImageCollection, each with an optional key name.
    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { keys[index] = name; }

        public string GetKeyName(int index) { return keys.TryGetValue(index, out string name) ? name : ""; }

        public Image this[string key]
        {
            get
            {
                foreach (KeyValuePair<int, string> pair in keys)
                    if (pair.Value == key && pair.Key < Count) return this[pair.Key];
                return null;
            }
        }
    }
}
