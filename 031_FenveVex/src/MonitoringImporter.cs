/*
 * Imports an XML monitoring description into the database. The file is deserialized into a
 * FenveVex.Dialogs.Monitoring.Info, its sections are checked, and sensors, profiles and models are
 * written in that order. The order matters: profile sensor links look sensors up by name, and
 * models look profiles up by name, so each stage reads ids the earlier stage wrote. In every stage
 * an entry without a name is skipped; otherwise an existing row found by name is loaded and
 * updated, or a new row is saved. Model images are optional; they are matched to models by name
 * and shrunk to JPEG before storing.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using ExtControls;

public static class MonitoringImporter
{
	public static void ImportNothing(String sensorsFileName)
	{
	}

	public static void ImportMonitoringFile(String sensorsFileName)
	{
		// The catch rethrows whatever Deserialize raised, so a malformed file stops the import
		// before any database write, and the using block still closes the reader.
		FenveVex.Dialogs.Monitoring.Info info = null;
		using (TextReader reader = new StreamReader(sensorsFileName))
		{
			XmlSerializer serializer = new XmlSerializer(typeof(FenveVex.Dialogs.Monitoring.Info));
			try
			{
				info = (FenveVex.Dialogs.Monitoring.Info)serializer.Deserialize(reader);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		// Models, profiles and sensors, each with its inner list, are required, and a missing
		// section throws with that section's message. Images are not checked here because
		// GetSamplesFromName accepts null.
		if (info == null)
			throw new Exception(StringTable.GetString(-1790166623));
		if (info.models == null)
			throw new Exception(StringTable.GetString(-1790166540));
		if (info.models.model == null)
			throw new Exception(StringTable.GetString(-1790166540));
		if (info.profiles == null)
			throw new Exception(StringTable.GetString(-1790166753));
		if (info.profiles.profile == null)
			throw new Exception(StringTable.GetString(-1790166753));
		if (info.sensors == null)
			throw new Exception(StringTable.GetString(-1790166904));
		if (info.sensors.sensor == null)
			throw new Exception(StringTable.GetString(-1790166904));

		LoadSensors(info.sensors);
		LoadProfiles(info.profiles);
		LoadModels(info.models, info.images);
	}

	private static void LoadSensors(FenveVex.Dialogs.Monitoring.Sensors sensors)
	{
		foreach (FenveVex.Dialogs.Monitoring.Sensor sensor in sensors.sensor)
		{
			if (String.IsNullOrEmpty(sensor.name))	// Not name sensor
				continue;

			DbRecord2 o = new DbRecord2();

			// An id of 0 means no sensor with that name exists yet. The record is then filled in
			// fresh and saved as new; otherwise the loaded row is updated.
			Int64 id = DbRecord2.FindIdByCode(sensor.name);

			if (id != 0)
				o.Load(id);

			// The current Amount is passed as the fallback, and a result of 0 is replaced by 7, so
			// the stored type is never 0. For example, a type text of "0" is saved as 7.
			Int64 sensor_type = ValueConverter.ToInt64(sensor.type, o.Amount);
			if (sensor_type == 0)
				sensor_type = 7;

			o.Amount		= sensor_type;
			o.Title			= sensor.name;
			o.Description	= sensor.abbreviation;
			o.Quantity		= ValueConverter.ToInt64(sensor.color, o.Quantity);

			if (id != 0)
				o.Update(true, false, true);
			else
			{
				// A new sensor's Revision is one more than GetNextOrderValue returns for that
				// table and column; a result of 12 gives 13.
				o.Revision = DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790410083), StringTable.GetString(-1790399861), String.Empty) + 1;
				o.Save(true, true);
			}
		}
	}

	private static void LoadProfiles(FenveVex.Dialogs.Monitoring.Profiles profiles)
	{
		foreach (FenveVex.Dialogs.Monitoring.Profile profile in profiles.profile)
		{
			if (String.IsNullOrEmpty(profile.name))	// Not name profile
				continue;

			DataRecord2 o = new DataRecord2();
			Int64 id = DataRecord2.GetIdByName(profile.name);
			if (id != 0)
				o.Load(id);

			o.Title = profile.name;
			// 1 is passed as the fallback for a comparemethod that does not convert.
			o.Kind = ValueConverter.ToInt64(profile.comparemethod, 1);
			if (id != 0)
				o.SaveRecords(true, true, true);
			else
				o.TrySave(true, true, true);

			// o.Id is read after the save call, so the sensor links receive whatever id the load
			// or save left on the object.
			LoadProfileSensors(profile, o.Id);
		}
	}

	private static void LoadProfileSensors(FenveVex.Dialogs.Monitoring.Profile profile, Int64 profile_id)
	{
		// A profile may list no sensors; in that case only the profile row itself is written.
		if (profile.sensor == null)	// Profile without sensors
			return;

		foreach (FenveVex.Dialogs.Monitoring.ProfileSensor profileSensor in profile.sensor)
		{
			if (String.IsNullOrEmpty(profileSensor.name))	// Not name sensor
				continue;

			ChangeRecord o = new ChangeRecord();

			// Sensors are found by name among those LoadSensors has just written. The link row is
			// found by profile and sensor id together, so re-importing the same pair loads and
			// updates it instead of adding another.
			Int64 sensor_id = DbRecord2.FindIdByCode(profileSensor.name);
			Int64 id = ChangeRecord.FindIdByParent(profile_id, sensor_id);

			if (id != 0)
			{
				o.Load(id);
			}
			o.Amount		= profile_id;
			o.Limit			= sensor_id;
			o.Code			= profileSensor.oid;
			o.Description	= profileSensor.regexp;

			if (id != 0)
				o.SaveRecordAndCount(true, true);
			else
				o.SaveRecord(true, true);
		}
	}

	private static void LoadModels(FenveVex.Dialogs.Monitoring.Models models, FenveVex.Dialogs.Monitoring.Images1 image1)
	{
		foreach (FenveVex.Dialogs.Monitoring.Model model in models.model)
		{
			if (String.IsNullOrEmpty(model.name))	// Not name model
				continue;

			StoredRecord4 o = new StoredRecord4();
			// The full name is kept before the prefix cut because
			// GetManufactureIdAndCutPrefixFromName rewrites model.name through its ref parameter.
			// Images are matched against this uncut name.
			String name = model.name;

			// Manufacture
			o.RecordNumber = GetManufactureIdAndCutPrefixFromName(ref model.name);

			// Model
			Int64 id = StoredRecord4.FindIdByName(model.name);
			// The model is looked up by the name with the manufacturer part removed, which is the
			// same text stored in Title.
			if (id != 0)
				o.LoadById(id);

			o.Title = model.name;

			// Firmware
			o.Remarks = model.firmware;

			// Profile
			o.Amount = DataRecord2.GetIdByName(model.profile);

			// Feature
			o.Description = model.feature;

			// Feature value
			o.Location = model.featurevalue;

			// Samples
			o.Attachment = GetSamplesFromName(image1, name);

			if (id != 0)
				o.Update(true);
			else
				o.Save(true, true, true);
		}
	}

	private static Int64 GetManufactureIdAndCutPrefixFromName(ref String name)
	{
		Int64 manufacturer_id = 0;
		// The split drops empty entries, so repeated separators do not produce empty words.
		String[] words = name.Split(new String[] { StringTable.GetString(-1790408778) }, StringSplitOptions.RemoveEmptyEntries);
		String checkWord = String.Empty;

		foreach (String word in words)
		{
			// The candidate grows by one word per pass, joined with the separator and trimmed, and
			// is tested against the database. The loop stops at the first nonzero id, so the
			// shortest matching prefix wins.
			checkWord = String.Join(StringTable.GetString(-1790408778), new String[] { checkWord, word }).Trim();
			// Single quotes are doubled, the SQL escape for a quote inside a string literal.
			String condition = String.Format(StringTable.GetString(-1790362982), checkWord.Replace("'", "''"));
			manufacturer_id = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(-1790401334), StringTable.GetString(-1790399220), condition, String.Empty);
			if (manufacturer_id != 0)
			{
				// Replace removes every occurrence of the matched text, not only the leading one,
				// and the trimmed remainder becomes the model name. With no match, the name is
				// left as given and 0 is returned.
				name = name.Replace(checkWord, String.Empty).Trim();
				break;
			}
		}
		return manufacturer_id;
	}

	private static Byte[] GetSamplesFromName(FenveVex.Dialogs.Monitoring.Images1 image1, String name)
	{
		Byte[] _p = null;

		if (image1 == null || image1.image == null)
			return _p;

		foreach (FenveVex.Dialogs.Monitoring.Image1 image1_source in image1.image)
		{
			// The first image whose name equals the uncut model name exactly (ordinal and
			// case-sensitive) is used. With no match, null is returned.
			if (image1_source.name != null && image1_source.name == name)
			{
				_p = ResizeImage(image1_source.value);
				break;
			}
		}
		return _p;
	}

	private static Byte[] ResizeImage(System.Byte[] bytes)
	{
		using (System.IO.MemoryStream stream_orignal = new System.IO.MemoryStream(bytes))
		{
			System.Drawing.Bitmap image_orignal = new System.Drawing.Bitmap(stream_orignal);
			System.Drawing.Bitmap image_resized = null;

			// The longer side becomes 300 pixels and the other is scaled with integer division.
			// For example, 1200x800 gives 300x200 and 800x1200 gives 200x300; a square image takes
			// the else branch and becomes 300x300.
			if (image_orignal.Height > image_orignal.Width)
				image_resized = new Bitmap((300 * image_orignal.Width) / image_orignal.Height, 300);
			else
				image_resized = new Bitmap(300, (300 * image_orignal.Height) / image_orignal.Width);

			Graphics g = Graphics.FromImage(image_resized);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

			// The background is filled white first because JPEG has no alpha channel, so
			// transparent areas of the source come out white.
			g.FillRectangle(System.Drawing.Brushes.White, 0, 0, image_resized.Width, image_resized.Height);
			// The destination rectangle reaches one pixel past each edge of the new bitmap, so the
			// scaled image, not the white fill, covers the outermost pixels.
			g.DrawImage(image_orignal, new Rectangle(-1, -1, image_resized.Width + 2, image_resized.Height + 2), new Rectangle(0, 0, image_orignal.Width, image_orignal.Height), GraphicsUnit.Pixel);

			using (System.IO.MemoryStream stream_resized = new System.IO.MemoryStream())
			{
				image_resized.Save(stream_resized, System.Drawing.Imaging.ImageFormat.Jpeg);
				return stream_resized.ToArray();
			}
		}
	}
}
