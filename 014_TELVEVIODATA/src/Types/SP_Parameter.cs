using System;
using System.Data;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// One stored procedure parameter. It crosses remoting to the data server, which turns it into
    /// a SqlParameter (a Size of 0 leaves the size to SqlClient, a null Value is sent as DBNull).
    /// </summary>
    [Serializable]
    public class SP_Parameter
    {
        ParamType type;
        string name;
        ParameterDirection direction;
        object value;
        int size;

        public SP_Parameter(ParamType type, string name, ParameterDirection direction, object value)
        {
            this.type = type;
            this.name = name;
            this.direction = direction;
            this.value = value;
        }

        public SP_Parameter(ParamType type, string name, ParameterDirection direction, object value, int size)
            : this(type, name, direction, value)
        {
            this.size = size;
        }

        /// <summary>
        /// An input parameter.
        /// </summary>
        public SP_Parameter(string name, ParamType type, object value)
            : this(type, name, ParameterDirection.Input, value)
        {
        }

        public SP_Parameter(string name, ParamType type, object value, int size)
            : this(type, name, ParameterDirection.Input, value, size)
        {
        }

        public ParamType Type
        {
            get { return type; }
        }

        public string Name
        {
            get { return name; }
        }

        public ParameterDirection Direction
        {
            get { return direction; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// One line of the command's log text, e.g. "@Id Int Input = 12"; the type is named as
        /// SqlDbType names it, a null value as NULL.
        /// </summary>
        public override string ToString()
        {
            string sizeText = size > 0 ? "(" + size + ")" : "";
            string valueText = value == null || value == DBNull.Value ? "NULL" : value.ToString();
            return name + " " + (SqlDbType)type + sizeText + " " + direction + " = " + valueText;
        }
    }
}
