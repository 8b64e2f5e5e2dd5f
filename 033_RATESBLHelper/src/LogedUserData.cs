/*
 * Records one login as a serializable entry: the user, the login and logout times, and a snapshot
 * of the machine, OS user and thread taken when the entry is built. The nested
 * MachinAndProccesData holds that snapshot. It treats two snapshots as equal when their managed
 * thread ids match, which is how a logout finds its login entry. Display properties turn the
 * stored values into text with empty fallbacks, and CompareTo orders entries by that text for
 * sorted lists.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;


using TELVEVIO.DATA.Types;
using RATES.BL.Interfaces.ORG;


namespace RATES.BL.Helper {

    [Serializable ]
    public class LogedUserData : TELVEVIO.DATA.Types.BASE, IComparable, IComparable<LogedUserData>, IComparer<LogedUserData> {

        private IPersonnel user;
        private DateTime logedIn;
        private DateTime logedOut;

        /// <summary>
        /// Not serialized, so after deserialization it is null and T3() fetches it again from the
        /// user.
        /// </summary>
        [NonSerialized]
        private IT3 _T3;

        private MachinAndProccesData _UserMachinAndProccesData;

        public LogedUserData(IPersonnel user) {
            this.user = user;
            this.logedIn = DateTime.Now;
            // The logout time starts at HSDate.DefaultDateTimeForAPP, and IsAlive stays true only
            // while that value is earlier than the login time.
            this.logedOut = HSDate.DefaultDateTimeForAPP;
            // The snapshot is taken here on the constructing thread, so it describes where the
            // entry was created, not where it is later stored.
            this._UserMachinAndProccesData = new MachinAndProccesData();
        }

        public void SetLogedOut() {
            // Any call makes logedOut later than logedIn, so IsAlive turns false; calling it again
            // only moves the logout time.
            this.logedOut = DateTime.Now;
        }

        public IPersonnel User() {
            return this.user;
        }

        public IT3 T3() {
            // Cached after the first non-null result. With no user, or while GetT3 returns null,
            // it is requested again on each call.
            if (this._T3 == null && this.User() != null) {
                this._T3 = this.User().GetT3();
            }
            return this._T3;
        }

        public HSDate LogedIn() {
            return (HSDate)this.logedIn;
        }

        public HSDate LogedOut() {
            return (HSDate)this.logedOut;
        }

        public MachinAndProccesData UserMachinAndProccesData() {
            return this._UserMachinAndProccesData;
        }

        public bool IsAlive {
            get {
                // Compares the raw DateTime fields rather than the formatted text.
                return (logedOut < logedIn);
            }
        }

        public int Index {
            get;
            set;
        }

        public string LogedInDate {
            get {
                return LogedIn().ToString();
            }
        }

        public string LogedInTime {
            get {
                return LogedIn().ToString("HH:mm:ss");
            }
        }

        public string LogedOutDate {
            get {
                return LogedOut().ToString();
            }
        }

        public string LogedOutTime {
            get {
                return LogedOut().ToString("HH:mm:ss");
            }
        }

        public string T3Code {
            get {
                if (this.T3() == null) {
                    return "";
                }
                else {
                    return this.T3().Code;
                }
            }
        }

        public string T3Name {
            get {
                if (this.T3() == null) {
                    return "";
                }
                else {
                    return this.T3().Name;
                }
            }
        }

        public string UserName {
            get {
                if (this.User() == null) {
                    return "";
                }
                else {
                    return this.User().UserName;
                }
            }
        }

        public string UserFullName {
            get {
                if (this.User() == null) {
                    return "";
                }
                else {
                    return this.User().FullName();
                }
            }
        }

        public string UserNationalCode {
            get {
                if (this.User() == null) {
                    return "";
                }
                else {
                    return this.User().NationalCode;
                }
            }
        }


        public string LoggedUserName {
            get {
                if (this.UserMachinAndProccesData() == null) {
                    return "";
                }
                else {
                    return this.UserMachinAndProccesData().LoggedUserName;
                }
            }
        }

        public string LocalMachineName {
            get {
                if (this.UserMachinAndProccesData() == null) {
                    return "";
                }
                else {
                    return this.UserMachinAndProccesData().LocalMachineName;
                }
            }
        }

        public IPAddress[] IPaddr {
            get {
                if (this.UserMachinAndProccesData() == null) {
                    return null;
                }
                else {
                    return this.UserMachinAndProccesData().IPaddr;
                }
            }
        }

        public int ManagedThreadId {
            get {
                if (this.UserMachinAndProccesData() == null) {
                    return 0;
                }
                else {
                    return this.UserMachinAndProccesData().ManagedThreadId;
                }
            }
        }

        #region IComparable Members

        public int CompareTo(object obj) {
            // An argument that is not a LogedUserData becomes null here, so this entry sorts after
            // it.
            return this.CompareTo(obj as LogedUserData);
        }

        public int CompareTo(LogedUserData ac) {
            if (ac == null) {
                return 1;
            }

            int i = 0;
            // Live entries sort after logged-out ones, so a live entry against a logged-out one
            // returns 1. Two live entries compare by login date text; two logged-out ones compare
            // by logout date text, then logout time text. Order therefore follows the string form
            // of HSDate.
            if (this.IsAlive && ac.IsAlive) {
                i = this.LogedInDate.CompareTo(ac.LogedInDate);
            }
            else if (this.IsAlive && !ac.IsAlive) {
                return 1;
            }
            else if (!this.IsAlive && ac.IsAlive) {
                return -1;
            }
            else {
                i = this.LogedOutDate.CompareTo(ac.LogedOutDate);
                if (i == 0) {
                    i = this.LogedOutTime.CompareTo(ac.LogedOutTime);
                }
            }

            // Ties fall through machine name, OS user name, T3Code, user name and finally login
            // time, each compared as text.
            if (i == 0) {
                i = this.LocalMachineName.CompareTo(ac.LocalMachineName);
                if (i == 0) {
                    i = this.LoggedUserName.CompareTo(ac.LoggedUserName);
                    if (i == 0) {
                        i = this.T3Code.CompareTo(ac.T3Code);
                        if (i == 0) {
                            i = this.UserName.CompareTo(ac.UserName);
                            if (i == 0) {
                                i = this.LogedInTime.CompareTo(ac.LogedInTime);
                            }
                        }
                    }
                }
            }
            return i;
        }

        #endregion IComparable Members

        #region IComparer<LogedUserData> Members

        public int Compare(LogedUserData x, LogedUserData y) {
            // Two nulls are equal and a null x sorts first; a null y reaches CompareTo, which
            // returns 1.
            if (x == null && y == null)
                return 0;
            else if (x == null)
                return -1;
            else
                return x.CompareTo(y);
        }

        #endregion IComparer<LogedUserData> Members

        /// <summary>
        /// Filled from the current environment in its constructor; nothing changes its fields
        /// afterwards.
        /// </summary>
        [Serializable ]
        public class MachinAndProccesData : TELVEVIO.DATA.Types.BASE, IComparable, IComparable<MachinAndProccesData>, IComparer<MachinAndProccesData> {

            private int _ManagedThreadId;
            private string _LoggedUserName;
            private string _LocalMachineName;
            private IPAddress[] _IPaddr;



            public MachinAndProccesData() {
                // The thread id is the only field that equality looks at.
                this._ManagedThreadId = Thread.CurrentThread.ManagedThreadId;
                this._LoggedUserName = Environment.UserName;
                this._LocalMachineName = Dns.GetHostName();
                // Looks up the host's own name through DNS; a null entry leaves IPaddr null.
                IPHostEntry hostEntry = Dns.GetHostEntry(this._LocalMachineName);
                if (hostEntry != null) {
                    this._IPaddr = hostEntry.AddressList;
                }
            }


            public string LoggedUserName {
                get {
                    return this._LoggedUserName;
                }
            }

            public string LocalMachineName {
                get {
                    return this._LocalMachineName;
                }
            }

            public IPAddress[] IPaddr {
                get {
                    return this._IPaddr;
                }
            }

            public int ManagedThreadId {
                get {
                    return this._ManagedThreadId;
                }
            }

            #region Equal and compare

            public static bool operator ==(MachinAndProccesData obj1, MachinAndProccesData obj2) {
                bool o1IsNull = (object)obj1 == null;
                bool o2IsNull = (object)obj2 == null;
                if (o1IsNull && o2IsNull)
                    return true;
                if (o1IsNull || o2IsNull)
                    return false;

                // Equality ignores machine and user names, so snapshots with the same thread id
                // count as equal even when they come from different machines.
                return (obj1.ManagedThreadId == obj2.ManagedThreadId); 
            }
            public static bool operator !=(MachinAndProccesData obj1, MachinAndProccesData obj2) {
                return !(obj1 == obj2);
            }

            public static bool IsNull(MachinAndProccesData obj) {
                // The static object.Equals checks references before any override, so this is true
                // only for a null reference.
                return object.Equals(obj, null);
            }

            public override bool Equals(object obj) {
                // An argument of any other type converts to null and so compares unequal.
                return this == (obj as MachinAndProccesData);
            }
            public bool ISEquals(object obj) {
                return this.Equals(obj);
            }
            #endregion

            #region IComparable Members

            public int CompareTo(object obj) {
                return this.CompareTo(obj as MachinAndProccesData);
            }

            public int CompareTo(MachinAndProccesData ac) {
                if (ac == null) {
                    return 1;
                }

                int i;
                // Orders by machine name, then OS user name, then thread id, so CompareTo can be
                // nonzero for two snapshots that == treats as equal.
                i = this.LocalMachineName.CompareTo(ac.LocalMachineName);
                if (i == 0) {
                    i = this.LoggedUserName.CompareTo(ac.LoggedUserName);
                }
                if (i == 0) {
                    i = this.ManagedThreadId.CompareTo(ac.ManagedThreadId);
                }
                return i;
            }

            #endregion


            #region IComparer<MachinAndProccesData> Members

            public int Compare(MachinAndProccesData x, MachinAndProccesData y) {
                if (x == null && y == null)
                    return 0;
                else if (x == null)
                    return -1;
                else
                    return x.CompareTo(y);
            }
            #endregion
        }

    }
}
