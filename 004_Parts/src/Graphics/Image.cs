/*
 * Resizes images with GDI+ by drawing the source onto a new bitmap that is first filled with
 * black. Images can be resized to a fixed height that keeps the aspect ratio, or scaled by a
 * multiplier. The Rescale and RescaleLossy overloads chain from a file path to an in-memory image,
 * then to a file, stream, byte array or Base64 string. The lossy forms ask the shared
 * EncoderLookup for a codec matching a MIME type and a quality parameter before saving.
 */
namespace Parts.Graphics {
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

	public class Image {
		/// <summary>
		/// These MIME strings are meant to be passed as mimeType. EncoderFromMime compares them
		/// exactly against the installed encoders.
		/// </summary>
		public const string JPEG = "image/jpeg";
		public const string TIFF = "image/tiff";
		public const string GIF = "image/gif";

		/// <summary>
		/// The instance comes from CacheFactory.CacheTransparentDefault and is cast with "as", so
		/// the field is null if that call returns anything that is not an EncoderLookup.
		/// </summary>
		private static EncoderLookup lookup = 
			Parts.Intercept.Cache.CacheFactory.CacheTransparentDefault(
				typeof(EncoderLookup)) as EncoderLookup;

		public static System.Drawing.Image Rescale(System.Drawing.Image sourceImage, int maximumHeight,
			InterpolationMode iMode) {
			float originalHeight = sourceImage.Height;
			float originalWidth = sourceImage.Width;
			// The width keeps the source aspect ratio at the requested height; an 800x600 source
			// with maximumHeight 300 gives 300 * (800/600) = 400. The cast below truncates
			// fractions, and a larger maximumHeight enlarges the image.
			float resizedWidth = maximumHeight * (originalWidth / originalHeight);
			System.Drawing.Image target = new System.Drawing.Bitmap((int) resizedWidth, maximumHeight);

			using (Graphics g = Graphics.FromImage(target)) {
				g.Clear(Color.Black);
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				g.InterpolationMode = iMode;
				g.SetClip(new Rectangle(0, 0, (int) resizedWidth, maximumHeight));
				g.DrawImage(sourceImage, 0, 0, resizedWidth, maximumHeight);
				// Returning inside the using block disposes only the Graphics; the caller owns the
				// returned bitmap and must dispose it.
				return target;
			}
		}

		public static System.Drawing.Image Rescale(string sourceFile, int maximumHeight,
			InterpolationMode iMode) {
			using (System.Drawing.Image sourceImage = System.Drawing.Image.FromFile(sourceFile)) {
				return Rescale(sourceImage, maximumHeight, iMode);
			}
		}

		public static System.Drawing.Image Reduce(string sourceFile, float multiplier, InterpolationMode iMode) {
			using (System.Drawing.Image sourceImage = System.Drawing.Image.FromFile(sourceFile)) {
				float originalHeight = sourceImage.Height;
				float originalWidth = sourceImage.Width;
				// Both sides are scaled and then truncated; with a multiplier of 0.5, a 1024x768
				// image becomes 512x384.
				int resizedWidth = (int) (originalWidth * multiplier);
				int resizedHeight = (int) (originalHeight * multiplier);
				System.Drawing.Image target = new System.Drawing.Bitmap(resizedWidth, resizedHeight);

				using (Graphics g = Graphics.FromImage(target)) {
					g.Clear(Color.Black);
					g.PixelOffsetMode = PixelOffsetMode.HighQuality;
					g.InterpolationMode = iMode;
					g.SetClip(new Rectangle(0, 0, resizedWidth, resizedHeight));
					g.DrawImage(sourceImage, 0, 0, resizedWidth, resizedHeight);
					return target;
				}
			}
		}

		public static string ReduceBase64(string sourceFile, float multiplier, string mimeType, int quality) {
			using (System.IO.MemoryStream s = new System.IO.MemoryStream()) {
				EncoderParameters p = lookup.QualityParams(quality);
				ImageCodecInfo eInfo = lookup.EncoderFromMime(mimeType);

				System.Drawing.Image rescaled = Reduce(sourceFile, multiplier, 
					InterpolationMode.Bicubic);
				rescaled.Save(s, eInfo, p);

				s.Flush();
				byte[] buffer = s.ToArray();
				// A copy of the encoded bytes is also written to a temp file with a ".jpg"
				// extension, whatever mimeType was requested.
				Parts.IO.File.WriteDataToTemp(buffer, ".jpg");
				return Convert.ToBase64String(buffer);
			}
		}

		public static void Rescale(string sourceFile, int maximumHeight, InterpolationMode iMode,
			string destImageFile, ImageFormat format) {
			using (System.Drawing.Image img = Rescale(sourceFile, maximumHeight, iMode)) {
				img.Save(destImageFile, format);
			}
		}

		public static void RescaleLossy(string sourceFile, int maximumHeight, InterpolationMode iMode,
			string destImageFile, string mimeType, int quality) {
			using (System.IO.Stream s = System.IO.File.Create(destImageFile)) {
				RescaleLossy(sourceFile, maximumHeight, iMode, s, mimeType, quality);
				// The stream is closed here as well as disposed by the using block.
				s.Close();
			}
		}

		public static void RescaleLossy(string sourceFile, int maximumHeight, InterpolationMode iMode,
			System.IO.Stream outputStream, string mimeType, int quality) {
			using (System.Drawing.Image target = Rescale(sourceFile, maximumHeight, iMode)) {
				EncoderParameters p = lookup.QualityParams(quality);
				ImageCodecInfo eInfo = lookup.EncoderFromMime(mimeType);
				target.Save(outputStream, eInfo, p);
			}
		}

		public static byte[] RescaleLossy(string sourceFile, int maximumHeight, InterpolationMode iMode,
			string mimeType, int quality) {
			System.IO.MemoryStream s = new System.IO.MemoryStream();
			RescaleLossy(sourceFile, maximumHeight, iMode, s, mimeType, quality);
			s.Flush();
			// ToArray copies the whole buffer regardless of the stream position, so no rewind is
			// needed after the save.
			return s.ToArray();
		}

		public static string RescaleLossyBase64(string sourceFile, int maximumHeight, InterpolationMode iMode,
			string mimeType, int quality) {
			byte[] arr = RescaleLossy(sourceFile, maximumHeight, iMode, mimeType, quality);
			return Convert.ToBase64String(arr);
		}

		public static string RescaleLossyBase64(string sourceFile, int maximumHeight, string mimeType, int quality) {
			InterpolationMode iMode = InterpolationMode.Bicubic;
			byte[] arr = RescaleLossy(sourceFile, maximumHeight, iMode, mimeType, quality);
			return Convert.ToBase64String(arr);
		}
	}

	public class EncoderLookup {

		public EncoderParameters QualityParams(int quality) {
			Encoder enc = System.Drawing.Imaging.Encoder.Quality;
			EncoderParameters ret = new EncoderParameters(1);
			// The quality value goes into one Encoder.Quality parameter as a long; for JPEG the
			// range is 0 to 100.
			EncoderParameter p = new EncoderParameter(enc, (long) quality);
			ret.Param[0] = p;
			return ret;
		}

		/// <summary>
		/// Searches the installed GDI+ encoders in order and returns the first one whose MimeType
		/// equals the argument exactly. It returns null when none match, for example for
		/// "image/JPEG".
		/// </summary>
		public ImageCodecInfo EncoderFromMime(string mimeType) {
			ImageCodecInfo[] infos = ImageCodecInfo.GetImageEncoders();

			for (int loop = 0; loop < infos.Length; loop ++) {
				if (infos[loop].MimeType == mimeType) return infos[loop];
			}

			return null;
		}
	}
}
