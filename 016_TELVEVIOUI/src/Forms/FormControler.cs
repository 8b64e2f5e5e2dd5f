/*
 * FormControler keeps one shared WaitForm with a reference count in static fields: each Show()
 * adds one, each Close() removes one, and the form is closed and disposed when the count reaches
 * zero. CloseByForce ignores the count and returns it, so Show(short) can restore it later.
 * CreateFile writes the embedded Wait resource to a per-user file once.
 */
using System.Windows.Forms;
using System.IO;

namespace TELVEVIO.UI.Forms
{
    public static class FormControler
    {
        #region Properties

        #region Private
        private static WaitForm _Form;
        private static short _Count;
        private static string FileFullName
        {
            get
            {
                // Plain string concatenation, so ProgramFolderPerUser must end with a path
                // separator.
                return TELVEVIO.IO.Helper.Folders.ProgramFolderPerUser + "WG001.Avi";
            }
        } 
        #endregion Private

        #endregion Properties

        #region Methods

        #region PublicMethods

        public static string CreateFile()
        {
            string fullpath = FileFullName;
            // An existing file is kept, not overwritten.
            if (!File.Exists(fullpath))
                File.WriteAllBytes(fullpath, Properties.Resources.Wait);
            return fullpath;
        }

        public static short Show()
        {
            // Only the first call creates and shows the form, and DoEvents lets it paint; three
            // calls return 1, 2 and 3.
            if (_Form == null)
            {
                _Form = new WaitForm();
                _Count = 0;
                _Form.Show();
                System.Windows.Forms.Application.DoEvents();
            }
            _Count++;
            return _Count;
        }

        /// <summary>
        /// Sets the count directly instead of adding to it and shows the form again; a count of
        /// zero or less is ignored.
        /// </summary>
        public static void Show(short count)
        {
            if (count > 0)
            {
                if (_Form == null)
                    _Form = new WaitForm();
                _Form.Show();
                System.Windows.Forms.Application.DoEvents();
                _Count = count;

            }
        }

        public static short Close()
        {
            // With a count of zero nothing happens and 0 is returned.
            if (_Count > 0)
            {
                _Count--;
                if (_Count <= 0)
                {
                    _Form.Close();
                    _Form.Dispose();
                    _Form = null;
                }
            }
            return _Count;
        }
        public static short CloseByForce()
        {
            // The count before closing is returned, e.g. 2, so Show(2) can restore it.
            short c = _Count;
            if (_Form != null)
            {
                _Form.Close();
                _Form.Dispose();
                _Form = null;
                _Count = 0;
            }
            return c;
        }
        #endregion PublicMethods
        #endregion Methods
        #region Props
        public static bool IsRunning
        {
            get
            {
                return _Count > 0;
            }
        }
        public static short CurrentCount
        {
            get
            {
                return _Count; 
            }
        } 
        #endregion Props


    }
}
