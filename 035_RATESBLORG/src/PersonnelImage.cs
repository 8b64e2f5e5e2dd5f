/*
 * Wraps a person's stored picture bytes and decodes them into a System.Drawing Image on first
 * read, keeping the result until the bytes are replaced. GetFor loads the record for a personnel
 * id through CachableList. It returns an empty instance, never null, when the id is below 1 or
 * nothing is returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Cache;

#nullable disable
namespace RATES.BL.ORG;

[Serializable]
public class PersonnelImage : BASE
{
	private const short TypeId = 102;

	protected byte[] personnelImage;

	[NonSerialized]
	protected Image _Image;

	internal byte[] PersonnelImageData
	{
		get
		{
			return personnelImage;
		}
		// Replacing the bytes drops the decoded image so the next Image read decodes the new data.
		set
		{
			personnelImage = value;
			_Image = null;
		}
	}

	public Image Image
	{
		get
		{
			if (personnelImage == null)
			{
				return null;
			}
			if (_Image == null)
			{
				try
				{
					// The stream stays open because Image.FromStream needs it for the image's
					// lifetime. A decode failure leaves _Image null, so the next read tries again.
					MemoryStream stream = new MemoryStream(personnelImage, writable: false);
					_Image = Image.FromStream(stream);
				}
				catch
				{
				}
			}
			return _Image;
		}
	}

	private PersonnelImage()
	{
	}

	internal PersonnelImage(byte[] personnelImage)
	{
		this.personnelImage = personnelImage;
	}

	public static PersonnelImage GetFor(int PersonnelId)
	{
		if (PersonnelId < 1)
		{
			return new PersonnelImage();
		}
		List<PersonnelImage> loadedAfterCheck = CachableList<PersonnelImage>.GetLoadedAfterCheck(PersonnelId, "usp_ORG_Load_PersonnelImage");
		if (loadedAfterCheck == null || loadedAfterCheck.Count == 0)
		{
			return new PersonnelImage();
		}
		return loadedAfterCheck[0];
	}

	/// <summary>
	/// Returns null when FillBy throws.
	/// </summary>
	public static PersonnelImage BaseConverter(DataContainer.DataRow dr)
	{
		try
		{
			PersonnelImage personnelImage = new PersonnelImage();
			personnelImage.FillBy(dr);
			return personnelImage;
		}
		catch
		{
		}
		return null;
	}
}
