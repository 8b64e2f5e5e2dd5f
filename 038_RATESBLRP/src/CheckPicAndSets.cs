/*
 * Holds one layout record that pairs a check picture with position, width, height and font
 * settings for several text fields, and stores it through stored procedures. Each property setter
 * compares the new value with its field and raises the inherited mustSave flag only when the value
 * really changes. The picture bytes also raise mustSaveImage, so a save can leave out a picture
 * that was not touched. The static methods branch on BELDEVAN.ExecutedIsServer: when it is true
 * they call DALCaller or the list from LoadAll directly, and otherwise they forward the call by
 * method name and arguments through APSHelper. The instance Save and Delete delegate to the static
 * versions, and a successful save stores the returned id and clears mustSave.
 */
using System;
using System.Data;
using TELVEVIO.DATA.Types;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Cache;
using System.Collections.Generic;
using System.Reflection;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Interfaces;
using RATES.BL.Interfaces.RP;
namespace RATES.BL.RP
{
    /// <summary>
    /// Marked serializable. The decoded Image field below is excluded, so a serialized copy carries
    /// only the raw picture bytes and the numeric and font settings, and it decodes the picture
    /// again on first use.
    /// </summary>
    [Serializable]
    public class CheckPicAndSets : BaseObject, ICheckPicAndSets
    {
        public const short TypeId = 65;
        /// <summary>
        /// The new modifier hides a base member of the same name. Code that reads FATypeName
        /// through a BaseObject reference gets the base value, not this one.
        /// </summary>
        new public const string FATypeName = "تصوير چك";

        /// <summary>
        /// Every setter in this class follows the same pattern. The new value is compared with the
        /// field, and only a real difference writes the field and sets mustSave. Assigning 12 when
        /// the field already holds 12 leaves the object clean, so a later Save returns -1 and makes
        /// no database call.
        /// </summary>
        public int NationalCodeWidth
        {
            get { return nationalCodeWidth; }
            set
            {
                if (nationalCodeWidth != value)
                {
                    nationalCodeWidth = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// Computed on every read and never stored. If NationalCodeWidth is 100,
        /// GetHundredthsOfAnInch multiplies it to about 138.89 before converting it. GetParams
        /// sends the raw values, so these derived properties do not reach the database.
        /// </summary>
        public int HI_NationalCodeWidth { get { return GetHundredthsOfAnInch(NationalCodeWidth); } }
        public int NationalCodeLocX
        {
            get { return nationalCodeLocX; }
            set
            {
                if (nationalCodeLocX != value)
                {
                    nationalCodeLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_NationalCodeLocX { get { return GetHundredthsOfAnInch(NationalCodeLocX); } }
        public int NationalCodeLocY
        {
            get { return nationalCodeLocY; }
            set
            {
                if (nationalCodeLocY != value)
                {
                    nationalCodeLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_NationalCodeLocY { get { return GetHundredthsOfAnInch(NationalCodeLocY); } }
        /// <summary>
        /// Font sizes are floats compared with exact equality. Any bit-level difference, even one
        /// that comes from a rounding step, marks the record as changed.
        /// </summary>
        public float NationalCodeFontSize
        {
            get { return nationalCodeFontSize; }
            set
            {
                if(nationalCodeFontSize!=value)
                {
                    nationalCodeFontSize = value;
                    this.mustSave = true;
                }
            }
        }

        /// <summary>
        /// String != compares contents, so assigning an equal string held in a different instance
        /// does not mark the record dirty. A change between null and "" does count as a change.
        /// </summary>
        public string NationalCodeFontName
        {
            get { return nationalCodeFontName; }
            set
            {
                if (nationalCodeFontName != value)
                {
                    nationalCodeFontName = value;
                    this.mustSave = true;
                }
            }
        }

        /// <summary>
        /// Like the other ...H values, this height has no HI_ counterpart and is saved as a raw
        /// int.
        /// </summary>
        public int NationalCodeH
        {
            get { return nationalCodeH; }
            set
            {
                if (nationalCodeH != value)
                {
                    nationalCodeH = value;
                    this.mustSave = true;
                }
            }
        }

        public CheckPicAndSets(int t3Id)
        {
            this.checkImage = null;
            this.mustSaveImage = false;
            this.t3Id = t3Id;
            this.width = 0;
            this.height = 0;
            this.dateStrWidth = 0;
            this.dateStrLocX = 0;
            this.dateStrLocY = 0;
            this.dateStrFontSize = 0;
            this.dateStrFontName = "";
            this.dateStrH = 0;
            this.dateNoWidth = 0;
            this.dateNoLocX = 0;
            this.dateNoLocY = 0;
            this.dateNoFontSize = 0;
            this.dateNoFontName = "";
            this.dateNoH = 0;
            this.valueStrWidth = 0;
            this.valueStrLocX = 0;
            this.valueStrLocY = 0;
            this.valueStrFontSize = 0;
            this.valueStrFontName = "";
            this.valueStrH = 0;
            this.valueNoWidth = 0;
            this.valueNoLocX = 0;
            this.valueNoLocY = 0;
            this.valueNoFontSize = 0;
            this.valueNoFontName = "";
            this.valueNoH = 0;
            this.forWhoWidth = 0;
            this.forWhoLocX = 0;
            this.forWhoLocY = 0;
            this.forWhoFontSize = 0;
            this.forWhoFontName = "";
            this.forWhoH = 0;
            this.hachWidth = 0;
            this.hachWhoLocX = 0;
            this.hachWhoLocY = 0;
            this.hachWhoFontSize = 0;
            this.hachWhoFontName="";
            this.hachWhoH = 0;
            this.prfrazhWidth = 0;
            this.prfrazhLocX = 0;
            this.prfrazhLocY = 0;
            this.prfrazhFontSize = 0;
            this.prfrazhFontName = "";
            this.prfrazhH = 0;
        }

        #region S2284-Prfrazh
        /// <summary>
        /// The six values in this region work like the others. GetParams reads them through these
        /// public properties, while it reads the other groups straight from their fields, and both
        /// routes return the same stored values.
        /// </summary>
        public int PrfrazhWidth
        {
            get { return prfrazhWidth; }
            set
            {
                if (prfrazhWidth != value)
                {
                    prfrazhWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int PrfrazhLocX
        {
            get { return prfrazhLocX; }
            set
            {
                if (prfrazhLocX != value)
                {
                    prfrazhLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int PrfrazhLocY
        {
            get { return prfrazhLocY; }
            set
            {
                if (prfrazhLocY != value)
                {
                    prfrazhLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public float PrfrazhFontSize
        {
            get { return prfrazhFontSize; }
            set
            {
                if (prfrazhFontSize != value)
                {
                    prfrazhFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string PrfrazhFontName
        {
            get { return prfrazhFontName; }
            set
            {
                if (prfrazhFontName != value)
                {
                    prfrazhFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public int PrfrazhH
        {
            get { return prfrazhH; }
            set
            {
                if (prfrazhH != value)
                {
                    prfrazhH = value;
                    this.mustSave = true;
                }
            }
        }
        //Hundredths of an inch
        public int HI_PrfrazhWidth { get { return GetHundredthsOfAnInch(PrfrazhWidth); } }
        public int HI_PrfrazhLocX { get { return GetHundredthsOfAnInch(PrfrazhLocX); } }
        public int HI_PrfrazhLocY { get { return GetHundredthsOfAnInch(PrfrazhLocY); } }
        #endregion S2284-Prfrazh
        public int Width
        {
            get { if (Image != null) { return Image.Width; } return width; }
            set
            {
                if (width != value)
                {
                    width = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// Same rule as Width: the decoded picture's height comes first, and the stored field is
        /// used only when there is no picture or it fails to decode.
        /// </summary>
        public int Height
        {
            get { if (Image != null) { return Image.Height; } return height; }
            set
            {
                if (height != value)
                {
                    height = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// The Width and LocX/LocY pairs for each field keep raw values. Their HI_ companions
        /// convert them on read through GetHundredthsOfAnInch.
        /// </summary>
        public int DateStrWidth
        {
            get { return dateStrWidth; }
            set
            {
                if (dateStrWidth != value)
                {
                    dateStrWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateStrWidth { get { return GetHundredthsOfAnInch(DateStrWidth); } }
        public int DateStrLocX
        {
            get { return dateStrLocX; }
            set
            {
                if (dateStrLocX != value)
                {
                    dateStrLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateStrLocX { get { return GetHundredthsOfAnInch(DateStrLocX); } }
        public int DateStrLocY
        {
            get { return dateStrLocY; }
            set
            {
                if (dateStrLocY != value)
                {
                    dateStrLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateStrLocY { get { return GetHundredthsOfAnInch(DateStrLocY); } }
        public int DateNoWidth
        {
            get { return dateNoWidth; }
            set
            {
                if (dateNoWidth != value)
                {
                    dateNoWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateNoWidth { get { return GetHundredthsOfAnInch(DateNoWidth); } }
        public int DateNoLocX
        {
            get { return dateNoLocX; }
            set
            {
                if (dateNoLocX != value)
                {
                    dateNoLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateNoLocX { get { return GetHundredthsOfAnInch(DateNoLocX); } }
        public int DateNoLocY
        {
            get { return dateNoLocY; }
            set
            {
                if (dateNoLocY != value)
                {
                    dateNoLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_DateNoLocY { get { return GetHundredthsOfAnInch(DateNoLocY); } }
        public int ValueStrWidth
        {
            get { return valueStrWidth; }
            set
            {
                if (valueStrWidth != value)
                {
                    valueStrWidth = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// Unlike its neighbours, ValueStrWidth has no HI_ companion, while ValueStrLocX and
        /// ValueStrLocY do.
        /// </summary>
        public int ValueStrLocX
        {
            get { return valueStrLocX; }
            set
            {
                if (valueStrLocX != value)
                {
                    valueStrLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ValueStrLocX { get { return GetHundredthsOfAnInch(ValueStrLocX); } }
        public int ValueStrLocY
        {
            get { return valueStrLocY; }
            set
            {
                if (valueStrLocY != value)
                {
                    valueStrLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ValueStrLocY { get { return GetHundredthsOfAnInch(ValueStrLocY); } }
        public int ValueNoWidth
        {
            get { return valueNoWidth; }
            set
            {
                if (valueNoWidth != value)
                {
                    valueNoWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ValueNoWidth { get { return GetHundredthsOfAnInch(ValueNoWidth); } }
        public int ValueNoLocX
        {
            get { return valueNoLocX; }
            set
            {
                if (valueNoLocX != value)
                {
                    valueNoLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ValueNoLocX { get { return GetHundredthsOfAnInch(ValueNoLocX); } }
        public int ValueNoLocY
        {
            get { return valueNoLocY; }
            set
            {
                if (valueNoLocY != value)
                {
                    valueNoLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ValueNoLocY { get { return GetHundredthsOfAnInch(ValueNoLocY); } }
        public int ForWhoWidth
        {
            get { return forWhoWidth; }
            set
            {
                if (forWhoWidth != value)
                {
                    forWhoWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ForWhoWidth { get { return GetHundredthsOfAnInch(ForWhoWidth); } }
        public int ForWhoLocX
        {
            get { return forWhoLocX; }
            set
            {
                if (forWhoLocX != value)
                {
                    forWhoLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ForWhoLocX { get { return GetHundredthsOfAnInch(ForWhoLocX); } }
        public int ForWhoLocY
        {
            get { return forWhoLocY; }
            set
            {
                if (forWhoLocY != value)
                {
                    forWhoLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_ForWhoLocY { get { return GetHundredthsOfAnInch(ForWhoLocY); } }
        public int HachWidth
        {
            get { return hachWidth; }
            set
            {
                if (hachWidth != value)
                {
                    hachWidth = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_HachWidth { get { return GetHundredthsOfAnInch(HachWidth); } }
        public int HachWhoLocX
        {
            get { return hachWhoLocX; }
            set
            {
                if (hachWhoLocX != value)
                {
                    hachWhoLocX = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_HachWhoLocX { get { return GetHundredthsOfAnInch(HachWhoLocX); } }
        public int HachWhoLocY
        {
            get { return hachWhoLocY; }
            set
            {
                if (hachWhoLocY != value)
                {
                    hachWhoLocY = value;
                    this.mustSave = true;
                }
            }
        }
        public int HI_HachWhoLocY { get { return GetHundredthsOfAnInch(HachWhoLocY); } }

        /// <summary>
        /// The font size and font name pairs for each text field are sent to the save procedure as
        /// Float and Nvarchar parameters.
        /// </summary>
        public float DateStrFontSize
        {
            get { return dateStrFontSize; }
            set
            {
                if (dateStrFontSize != value)
                {
                    dateStrFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string DateStrFontName
        {
            get { return dateStrFontName; }
            set
            {
                if (dateStrFontName != value)
                {
                    dateStrFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public float DateNoFontSize
        {
            get { return dateNoFontSize; }
            set
            {
                if (dateNoFontSize != value)
                {
                    dateNoFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string DateNoFontName
        {
            get { return dateNoFontName; }
            set
            {
                if (dateNoFontName != value)
                {
                    dateNoFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public float ValueStrFontSize
        {
            get { return valueStrFontSize; }
            set
            {
                if (valueStrFontSize != value)
                {
                    valueStrFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string ValueStrFontName
        {
            get { return valueStrFontName; }
            set
            {
                if (valueStrFontName != value)
                {
                    valueStrFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public float ValueNoFontSize
        {
            get { return valueNoFontSize; }
            set
            {
                if (valueNoFontSize != value)
                {
                    valueNoFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string ValueNoFontName
        {
            get { return valueNoFontName; }
            set
            {
                if (valueNoFontName != value)
                {
                    valueNoFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public float ForWhoFontSize
        {
            get { return forWhoFontSize; }
            set
            {
                if (forWhoFontSize != value)
                {
                    forWhoFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string ForWhoFontName
        {
            get { return forWhoFontName; }
            set
            {
                if (forWhoFontName != value)
                {
                    forWhoFontName = value;
                    this.mustSave = true;
                }
            }
        }
        public float HachWhoFontSize
        {
            get { return hachWhoFontSize; }
            set
            {
                if (hachWhoFontSize != value)
                {
                    hachWhoFontSize = value;
                    this.mustSave = true;
                }
            }
        }
        public string HachWhoFontName
        {
            get { return hachWhoFontName; }
            set
            {
                if (hachWhoFontName != value)
                {
                    hachWhoFontName = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// The six ...H values are grouped together in GetParams as Int parameters after the font
        /// settings.
        /// </summary>
        public int DateStrH
        {
            get { return dateStrH; }
            set
            {
                if (dateStrH != value)
                {
                    dateStrH = value;
                    this.mustSave = true;
                }
            }
        }
        public int DateNoH
        {
            get { return dateNoH; }
            set
            {
                if (dateNoH != value)
                {
                    dateNoH = value;
                    this.mustSave = true;
                }
            }
        }
        public int ValueStrH
        {
            get { return valueStrH; }
            set
            {
                if (valueStrH != value)
                {
                    valueStrH = value;
                    this.mustSave = true;
                }
            }
        }
        public int ValueNoH
        {
            get { return valueNoH; }
            set
            {
                if (valueNoH != value)
                {
                    valueNoH = value;
                    this.mustSave = true;
                }
            }
        }
        public int ForWhoH
        {
            get { return forWhoH; }
            set
            {
                if (forWhoH != value)
                {
                    forWhoH = value;
                    this.mustSave = true;
                }
            }
        }
        public int HachWhoH
        {
            get { return hachWhoH; }
            set
            {
                if (hachWhoH != value)
                {
                    hachWhoH = value;
                    this.mustSave = true;
                }
            }
        }
        /// <summary>
        /// The only path that changes the stored picture bytes. The setter avoids false dirty marks
        /// by checking for the same reference, for both sides null, and then for equal contents
        /// when the lengths match.
        /// </summary>
        private byte[] CheckImageData
        {
            get { return checkImage; }
            set
            {
                // Same array instance, or both null: nothing changed, so both flags stay as they
                // are.
                if (checkImage == value)
                {
                    return;
                }
                else if ((checkImage == null) && (value == null))
                {
                    return;
                }
                else if ((checkImage != null) && (value != null) && (checkImage.Length == value.Length))
                {
                    bool changed = false;
                    try
                    {
                        for (int i = 0; i < checkImage.Length; i++)
                        {
                            if (checkImage[i] != value[i])
                            {
                                changed = true;
                                break;
                            }
                        }
                    }
                    catch { }
                    if (!changed)
                    {
                        return;
                    }
                }
                // Clearing _Image forces the Image getter to decode the new bytes on its next
                // read, so Width and Height follow the new picture. Both dirty flags are raised so
                // that GetParams sends the bytes.
                checkImage = value;
                _Image = null;
                this.mustSave = true;
                this.mustSaveImage = true;
            }
        }
        /// <summary>
        /// Lazily decoded copy of checkImage. It is kept out of serialization and rebuilt from the
        /// bytes when needed.
        /// </summary>
        [NonSerialized]
        private Image _Image;
        /// <summary>
        /// Reading decodes the stored bytes once and caches the result. Writing encodes the given
        /// picture to bytes and passes them through CheckImageData, so the change detection there
        /// applies.
        /// </summary>
        public Image Image
        {
            get
            {
                try
                {
                    // No bytes means no picture. Width and Height then fall back to their stored
                    // fields.
                    if (checkImage == null)
                    {
                        return null;
                    }
                    if (_Image == null)
                    {
                        // The MemoryStream wraps the stored array read-only and is left
                        // undisposed, because GDI+ needs the source stream for as long as the
                        // Image is in use.
                        _Image = Image.FromStream(new MemoryStream(this.CheckImageData, false));
                    }
                    return _Image;
                }
                catch (Exception ex)
                {
                    ErrorReporter.SaveError(ex);
                    return null;
                }
            }
            set
            {
                try
                {
                    // Assigning null clears the bytes. If bytes were present, the CheckImageData
                    // setter marks both flags so the removal is saved.
                    if (value == null)
                    {
                        this.CheckImageData = null;
                        return;
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The image is saved in its own RawFormat so the stored bytes keep the
                        // original encoding. An in-memory bitmap has no encoder and is stored as PNG.
                        ImageFormat format = value.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : value.RawFormat;
                        value.Save(ms, format);
                        // ToArray copies the encoded bytes. If encoding the same picture again
                        // produces byte-identical output, the CheckImageData setter sees no change
                        // and the dirty flags stay as they were.
                        this.CheckImageData = ms.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    // When encoding fails, the error is reported and the stored picture is
                    // cleared. If bytes were stored before, this is a change and marks the record
                    // for saving.
                    ErrorReporter.SaveError(ex);
                    this.CheckImageData = null;
                }
            }
        }
        private bool mustSaveImage;
        private int t3Id;
        /// <summary>
        /// The raw encoded picture. Image, Width and Height are all derived from it when it is not
        /// null.
        /// </summary>
        private byte[] checkImage;
        /// <summary>
        /// Stored dimensions that the Width and Height getters fall back to when there is no
        /// picture. GetParams always sends these fields.
        /// </summary>
        private int width;
        private int height;
        private int dateStrWidth;
        private int dateStrLocX;
        private int dateStrLocY;
        private float dateStrFontSize;
        private string dateStrFontName;
        private int dateStrH;
        private int dateNoWidth;
        private int dateNoLocX;
        private int dateNoLocY;
        private float dateNoFontSize;
        private string dateNoFontName;
        private int dateNoH;
        private int valueStrWidth;
        private int valueStrLocX;
        private int valueStrLocY;
        private float valueStrFontSize;
        private string valueStrFontName;
        private int valueStrH;
        private int valueNoWidth;
        private int valueNoLocX;
        private int valueNoLocY;
        private float valueNoFontSize;
        private string valueNoFontName;
        private int valueNoH;
        private int forWhoWidth;
        private int forWhoLocX;
        private int forWhoLocY;
        private float forWhoFontSize;
        private string forWhoFontName;
        private int forWhoH;
        private int hachWidth;
        private int hachWhoLocX;
        private int hachWhoLocY;
        private float hachWhoFontSize;
        private string hachWhoFontName;
        private int hachWhoH;
        private int prfrazhWidth;
        private int prfrazhLocX;
        private int prfrazhLocY;
        private float prfrazhFontSize;
        private string prfrazhFontName;
        private int prfrazhH;

        private int nationalCodeWidth;
        private int nationalCodeLocX;
        private int nationalCodeLocY;
        private float nationalCodeFontSize;
        private string nationalCodeFontName;
        private int nationalCodeH;

        /// <summary>
        /// Multiplies by a fixed factor and passes the double to Convertors.GetInt32, with the
        /// original points as its second argument. For example, 36 gives 36 × 1.3889129493287138 ≈
        /// 50.0009 before conversion.
        /// </summary>
        public int GetHundredthsOfAnInch(int points)
        {
            return Convertors.GetInt32(points * 1.3889129493287138, points);
        }

        /// <summary>
        /// Deletes by this object's Id through the static Delete. An Id below 1 returns true
        /// without any call.
        /// </summary>
        public bool Delete(Int32 UserId)
        {
            return CheckPicAndSets.Delete(this.Id, UserId);
        }

        /// <summary>
        /// Returns true only when the static Save returns a positive id, which becomes this
        /// object's id. A null object, an object with nothing to save, or a procedure result that
        /// is not an int all lead to -1, and this method then returns false without changing any
        /// state.
        /// </summary>
        public bool Save(Int32 UserId)
        {
            Int32 ret = CheckPicAndSets.Save(this, UserId);
            if (ret > 0)
            {
                this.id = ret;
                this.mustSave = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds an object from a data row through the inherited FillBy, starting from a t3Id of
        /// -1. Any exception is reported through ErrorReporter and null is returned instead.
        /// </summary>
        public static CheckPicAndSets BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                CheckPicAndSets ret = new CheckPicAndSets(-1);
                ret.FillBy(dr);
                return ret;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
            return null;
        }

        /// <summary>
        /// Ids below 1 return null at once. Otherwise the record is found either in the list from
        /// LoadAll for the given t3Id or through APSHelper.
        /// </summary>
        public static CheckPicAndSets GetById(int id, int t3Id)
        {
            if (id < 1)
            {
                return null;
            }
            try
            {
                // When BELDEVAN.ExecutedIsServer is true, the lookup uses the list from LoadAll.
                // When it is false, the lookup is handed to APSHelper.
                if (BELDEVAN.ExecutedIsServer)
                {
                    CachableList<CheckPicAndSets> list = LoadAll(t3Id);
                    if (list == null)
                    {
                        return null;
                    }
                    // Linear scan that returns the first item with a matching Id. If none matches,
                    // the result is null, just as it is when the list is null.
                    foreach (CheckPicAndSets item in list)
                    {
                        if (item.Id == id)
                        {
                            return item;
                        }
                    }
                    return null;
                }
                else
                {
                    // MethodBase.GetCurrentMethod().Name yields "GetById", so APSHelper receives
                    // the method name together with id and t3Id.
                    return APSHelper.ExecuteGetObject<CheckPicAndSets>(MethodBase.GetCurrentMethod().Name, id, t3Id);
                }
            }
            catch
            {
                // The catch rethrows unchanged, so callers see the original exception from either
                // branch.
                throw;
            }
        }
        /// <summary>
        /// Ids below 1 return true without touching the database. Otherwise the result is the first
        /// cell returned by the delete procedure, or the forwarded result.
        /// </summary>
        public static bool Delete(int id, int UserId)
        {
            if (id < 1)
            {
                return true;  // چون ما نوشتیم که اگر بود حذفش هم بکن
            }
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The delete procedure is called with the id and the user, and
                    // CacheControl.Refresh runs right after it, before the result is examined. So
                    // the refresh happens whether or not the delete reports success.
                    DataContainer ret = DALCaller.Delete(id, "usp_RP_Del_CheckPicAndSets", UserId);
                    CacheControl.Refresh();
                    if ((ret != null) && ret.Data.Count > 0)
                    {
                        // Only a boxed bool in the first cell counts. For example, a cell holding
                        // true gives true, while a cell holding the integer 1 fails the as bool?
                        // test and gives false.
                        return ret.Data[0][0] as bool? ?? false;
                    }
                    return false;
                }
                else
                {
                    object ret = APSHelper.Execute<CheckPicAndSets>(MethodBase.GetCurrentMethod().Name, id, UserId);
                    if (ret != null)
                    {
                        // The forwarded result must also be a boxed bool. Any other type, or null,
                        // is treated as false.
                        return ret as bool? ?? false;
                    }
                    return false;
                }
            }
            catch
            {
                throw;   
            }
        }
        /// <summary>
        /// Builds the full parameter list for the save procedure. The parameter names must match
        /// the procedure's parameters, and the values come mostly straight from the fields.
        /// </summary>
        private static SP_Parameter[] GetParams(CheckPicAndSets cp, int UserId)
        {
            SP_Parameter imgParam = new SP_Parameter(ParamType.VarBinary, "@checkImage", ParameterDirection.Input, cp.CheckImageData);
            // The picture bytes are sent only when they exist and mustSaveImage is set, with Size
            // set to their length. For example, a record loaded from the database where only a
            // font size changed has mustSaveImage false, so @checkImage goes out as DBNull.
            if (cp.CheckImageData != null && cp.mustSaveImage)
            {
                imgParam.Size = cp.CheckImageData.Length;
            }
            else
            {
                imgParam.Value = DBNull.Value;
            }
            // @width and @height take the stored fields, not the Width and Height getters, so
            // dimensions taken from a picture are not saved unless they were also assigned.
            return new SP_Parameter[] { 
                                        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                                        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, cp.Id),
                                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, cp.t3Id),

                                        new SP_Parameter(ParamType.Int, "@width", ParameterDirection.Input, cp.width),
                                        new SP_Parameter(ParamType.Int, "@height", ParameterDirection.Input, cp.height),

                                        new SP_Parameter(ParamType.Int, "@dateStrWidth", ParameterDirection.Input, cp.dateStrWidth),
                                        new SP_Parameter(ParamType.Int, "@dateStrLocX", ParameterDirection.Input,cp.dateStrLocX),
                                        new SP_Parameter(ParamType.Int, "@dateStrLocY", ParameterDirection.Input, cp.dateStrLocY),

                                        new SP_Parameter(ParamType.Int, "@dateNoWidth", ParameterDirection.Input, cp.dateNoWidth),
                                        new SP_Parameter(ParamType.Int, "@dateNoLocX", ParameterDirection.Input, cp.dateNoLocX),
                                        new SP_Parameter(ParamType.Int, "@dateNoLocY", ParameterDirection.Input, cp.dateNoLocY),

                                        new SP_Parameter(ParamType.Int, "@valueStrWidth", ParameterDirection.Input, cp.valueStrWidth),
                                        new SP_Parameter(ParamType.Int, "@valueStrLocX", ParameterDirection.Input, cp.valueStrLocX),
                                        new SP_Parameter(ParamType.Int, "@valueStrLocY", ParameterDirection.Input, cp.valueStrLocY),

                                        new SP_Parameter(ParamType.Int, "@valueNoWidth", ParameterDirection.Input,cp.valueNoWidth ),
                                        new SP_Parameter(ParamType.Int, "@valueNoLocX", ParameterDirection.Input, cp.valueNoLocX),
                                        new SP_Parameter(ParamType.Int, "@valueNoLocY", ParameterDirection.Input, cp.valueNoLocY),

                                        new SP_Parameter(ParamType.Int, "@forWhoWidth", ParameterDirection.Input, cp.forWhoWidth),
                                        new SP_Parameter(ParamType.Int, "@forWhoLocX", ParameterDirection.Input, cp.forWhoLocX),
                                        new SP_Parameter(ParamType.Int, "@forWhoLocY", ParameterDirection.Input, cp.forWhoLocY),

                                        new SP_Parameter(ParamType.Int, "@hachWidth", ParameterDirection.Input, cp.hachWidth),
                                        new SP_Parameter(ParamType.Int, "@hachWhoLocX", ParameterDirection.Input, cp.hachWhoLocX),
                                        new SP_Parameter(ParamType.Int, "@hachWhoLocY", ParameterDirection.Input, cp.hachWhoLocY),

                                        imgParam,
                                        new SP_Parameter(ParamType.Bit, "@mustSaveImage", ParameterDirection.Input, cp.mustSaveImage),

                                        new SP_Parameter(ParamType.Float, "@dateStrFontSize", ParameterDirection.Input, cp.dateStrFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@dateStrFontName", ParameterDirection.Input, cp.dateStrFontName),

                                        new SP_Parameter(ParamType.Float, "@dateNoFontSize", ParameterDirection.Input, cp.dateNoFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@dateNoFontName", ParameterDirection.Input, cp.dateNoFontName),

                                        new SP_Parameter(ParamType.Float, "@valueStrFontSize", ParameterDirection.Input, cp.valueStrFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@valueStrFontName", ParameterDirection.Input, cp.valueStrFontName),

                                        new SP_Parameter(ParamType.Float, "@valueNoFontSize", ParameterDirection.Input, cp.valueNoFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@valueNoFontName", ParameterDirection.Input, cp.valueNoFontName),

                                        new SP_Parameter(ParamType.Float, "@forWhoFontSize", ParameterDirection.Input, cp.forWhoFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@forWhoFontName", ParameterDirection.Input, cp.forWhoFontName),

                                        new SP_Parameter(ParamType.Float, "@hachWhoFontSize", ParameterDirection.Input, cp.hachWhoFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@hachWhoFontName", ParameterDirection.Input, cp.hachWhoFontName),

                                        new SP_Parameter(ParamType.Int, "@dateStrH", ParameterDirection.Input, cp.dateStrH),
                                        new SP_Parameter(ParamType.Int, "@dateNoH", ParameterDirection.Input, cp.dateNoH),
                                        new SP_Parameter(ParamType.Int, "@valueStrH", ParameterDirection.Input, cp.valueStrH),
                                        new SP_Parameter(ParamType.Int, "@valueNoH", ParameterDirection.Input, cp.valueNoH),
                                        new SP_Parameter(ParamType.Int, "@forWhoH", ParameterDirection.Input, cp.forWhoH),
                                        new SP_Parameter(ParamType.Int, "@hachWhoH", ParameterDirection.Input, cp.hachWhoH),

                                        #region S2284-Prfrazh
                                        new SP_Parameter(ParamType.Int, "@PrfrazhWidth", ParameterDirection.Input, cp.PrfrazhWidth),
                                        new SP_Parameter(ParamType.Int, "@PrfrazhLocX", ParameterDirection.Input,cp.PrfrazhLocX),
                                        new SP_Parameter(ParamType.Int, "@PrfrazhLocY", ParameterDirection.Input, cp.PrfrazhLocY),

                                        new SP_Parameter(ParamType.Float, "@PrfrazhFontSize", ParameterDirection.Input, cp.PrfrazhFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@PrfrazhFontName", ParameterDirection.Input, cp.PrfrazhFontName),
                                        new SP_Parameter(ParamType.Int, "@PrfrazhH", ParameterDirection.Input, cp.PrfrazhH),
                                        #endregion S2284-Prfrazh

                                        new SP_Parameter(ParamType.Int, "@nationalCodeWidth", ParameterDirection.Input, cp.nationalCodeWidth),
                                        new SP_Parameter(ParamType.Int, "@nationalCodeLocX", ParameterDirection.Input,cp.nationalCodeLocX),
                                        new SP_Parameter(ParamType.Int, "@nationalCodeLocY", ParameterDirection.Input, cp.nationalCodeLocY),
                                        new SP_Parameter(ParamType.Float, "@nationalCodeFontSize", ParameterDirection.Input, cp.nationalCodeFontSize),
                                        new SP_Parameter(ParamType.Nvarchar, "@nationalCodeFontName", ParameterDirection.Input, cp.nationalCodeFontName),
                                        new SP_Parameter(ParamType.Int, "@nationalCodeH", ParameterDirection.Input, cp.nationalCodeH)
                                       };

        }
        /// <summary>
        /// Returns the new or existing id reported by the save procedure, or -1. Nothing is sent
        /// when the object is null or MustSave is false.
        /// </summary>
        public static Int32 Save(CheckPicAndSets cpas, Int32 UserId)
        {
            if (cpas == null || !cpas.MustSave)
            {
                return -1;
            }
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Runs the save procedure with all parameters from GetParams.
                    // CacheControl.Refresh is called right after it, before the result is
                    // examined.
                    DataContainer ret = DALCaller.DoExecute(10301, "usp_RP_Save_CheckPicAndSets", GetParams(cpas, UserId));
                    CacheControl.Refresh();
                    if ((ret != null) && ret.Data.Count > 0)
                    {
                        // The first cell must be a boxed int. For example, a cell holding 42 gives
                        // 42, while a long or a decimal holding 42 fails the as int? test and
                        // gives -1.
                        return ret.Data[0][0] as int? ?? -1;
                    }
                    return -1;
                }
                else
                {
                    // The forwarded call returns an object. Anything other than a boxed int,
                    // including null, becomes -1.
                    return APSHelper.Execute<CheckPicAndSets>(MethodBase.GetCurrentMethod().Name, cpas, UserId) as int? ?? -1;
                }
            }
            catch
            {
                throw;   
            }
        }
        /// <summary>
        /// Every server-side lookup in this class (GetById and GetAllIds) goes through this list,
        /// which is requested from CachableList with the load procedure name and t3Id.
        /// </summary>
        public static CachableList<CheckPicAndSets> LoadAll(int t3Id)
        {
            return CachableList<CheckPicAndSets>.GetLoadedAfterCheck("usp_RP_Load_CheckPicAndSets",t3Id);
        }
        /// <summary>
        /// Collects the ids of all records for a t3Id. When BELDEVAN.ExecutedIsServer is true they
        /// come from LoadAll, and otherwise through APSHelper.
        /// </summary>
        public static List<int> GetAllIds(int t3Id)
        {
            List<int> ret;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    ret = new List<int>();
                    foreach (CheckPicAndSets item in LoadAll(t3Id))
                    {
                        ret.Add(item.Id);
                    }
                }
                else
                {
                    // A forwarded result that is not a List<int> becomes null through the as cast
                    // and is then replaced below.
                    ret = APSHelper.Execute<CheckPicAndSets>(MethodBase.GetCurrentMethod().Name, t3Id) as List<int>;
                }
            }
            catch
            {
                throw;   
            }
            // A null from the forwarded call becomes an empty list, so this method returns a list
            // object rather than null.
            if (ret == null)
            {
                ret = new List<int>();
            }
            return ret;
        }
    }

}
