/*
 * Static helpers that compress and decompress files, folders and strings, using SharpZipLib (GZip,
 * Zip, BZip2, Deflate) and System.IO.Compression.GZipStream. The string helpers turn text into
 * UTF-8 bytes, compress them into a MemoryStream and carry the result as Base64; the matching
 * decompressor reverses those steps. The formats do not mix. Matching pairs are
 * GZipFile(string)/UnGzipFile(string), Compress/DeCompress,
 * CompressStringToString/DecompressStringToString, CompressString/DecompressString and
 * yasuo/jieya. The folder and file-list zip methods and UnZipFile report failures through
 * GameDebug.LogError and a false result, and the class keeps no state between calls.
 */
using UnityEngine;
using System;

public class ZipAndUnzipFile
{
	/// <summary>

	/// 压缩单个文件

	/// </summary>

	public static byte[] GZipFile1(string sourcefilename, string zipfilename)
	{
		// Stays an empty array when compression fails, because exceptions inside the try are
		// printed and not rethrown. Failures while opening either file happen before the try and
		// reach the caller.
		byte[] value = new byte[]{};
		bool res;
		System.IO.FileStream sourceFile = System.IO.File.OpenRead(sourcefilename);
		// Kept in its own variable so the finished gzip bytes can be rewound and read back from
		// it. File.Open with FileMode.Create truncates an existing file and opens it for reading
		// and writing.
		System.IO.FileStream destFile = System.IO.File.Open(zipfilename, System.IO.FileMode.Create);
		ICSharpCode.SharpZipLib.GZip.GZipOutputStream zipStream = new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(destFile);
		try
		{
			// The whole source is read in one call into a buffer sized to the file length.
			byte[] bt = new byte[sourceFile.Length];
			sourceFile.Read(bt, 0, (int)sourceFile.Length);
			zipStream.Write(bt, 0, bt.Length);
			// Finish writes the gzip trailer without closing destFile, so the file holds the
			// complete archive before it is rewound and read back.
			zipStream.Finish();
			destFile.Position = 0;
			byte[] resultBt = new byte[destFile.Length];
			destFile.Read(resultBt, 0, (int)destFile.Length);
			value = resultBt;
			res = true;
		}
		catch (Exception e)
		{
			Console.WriteLine(e.Message);
			res = false;
		}
		sourceFile.Close();
		// The gzip stream owns destFile by default, so closing it also closes the output file.
		zipStream.Close();
		return value;

	}
	/// <summary>

	/// 压缩单个文件

	/// </summary>

	public static bool GZipFile(string sourcefilename, string zipfilename)
	{
		bool res;
		System.IO.FileStream sourceFile = System.IO.File.OpenRead(sourcefilename);
		// The destination FileStream is reachable only through zipStream, so the Close further
		// down is what writes the gzip trailer and releases the output file.
		ICSharpCode.SharpZipLib.GZip.GZipOutputStream zipStream =
			new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(System.IO.File.Open(zipfilename, System.IO.FileMode.Create));
		try
		{
			byte[] bt = new byte[sourceFile.Length];
			sourceFile.Read(bt, 0, (int)sourceFile.Length);
			zipStream.Write(bt, 0, bt.Length);
			// True here means all bytes were handed to the gzip stream; the trailer is written
			// only when the stream is closed afterwards.
			res = true;
		}
		catch (Exception e)
		{
			Console.WriteLine(e.Message);
			res = false;
		}
		sourceFile.Close();
		zipStream.Close();
		return res;

	}

	/// <summary>

	/// 解压gzip压缩包

	/// </summary>

	/// <param name="zipfilename">压缩包路径</param>

	/// <param name="unzipfilename">解压到路径</param>

	public static bool UnGzipFile(string zipfilename, string unzipfilename)
	{
		bool res;
		// The input FileStream belongs to zipStream, and closing zipStream releases the .gz file.
		ICSharpCode.SharpZipLib.GZip.GZipInputStream zipStream = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(System.IO.File.OpenRead(zipfilename));
		System.IO.FileStream unzipStream =
			System.IO.File.Open(unzipfilename, System.IO.FileMode.Create);
		try
		{
			// size serves as both the request length and the count from the last Read, and the
			// loop ends when Read returns 0. Each request asks for at most the previous count. For
			// example, after reads of 2048, 2048 and 904, the next request is for 904 bytes. The
			// final zero-length Write does nothing.
			int size = 2048;
			byte[] data = new byte[size];
			while (size > 0)
			{
				size = zipStream.Read(data, 0, size);
				unzipStream.Write(data, 0, size);
			}
			res = true;
		}
		catch (Exception e)
		{
			Console.WriteLine(e.Message);
			res = false;
		}
		unzipStream.Close();
		zipStream.Close();
		return res;

	}

	//------------------------------------------------------------------------------//

	/// <summary>

	/// GZip压缩字符串

	/// </summary>

	public static string GZipFile(string param)
	{
		// Builds a Zip archive, not bare gzip, holding one entry named "data", and returns it as
		// Base64. On failure it returns string.Empty.
		string result = string.Empty;
		byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(param);
		System.IO.MemoryStream outputMemoryStream = new System.IO.MemoryStream();
		ICSharpCode.SharpZipLib.Zip.ZipOutputStream outZStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(outputMemoryStream);
		try
		{
			outZStream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("data"));
			outZStream.Write(sourceBytes, 0, sourceBytes.Length);
			// Finish writes the Zip central directory, so ToArray sees a complete archive.
			outZStream.Finish();
			result = Convert.ToBase64String(outputMemoryStream.ToArray());
		}
		catch (Exception e)
		{
			Console.WriteLine(e.Message);
		}
		finally
		{
			outputMemoryStream.Close();
		}
		return result;
	}

	/// <summary>

	/// GZip解压字符串

	/// </summary>

	public static string UnGzipFile(string param)
	{
		string result = string.Empty;

		// Malformed Base64 throws here, outside the try. Errors inside the try leave result empty
		// and discard the message.
		byte[] sourceBytes = Convert.FromBase64String(param);
		System.IO.MemoryStream inputMemoryStream = new System.IO.MemoryStream(sourceBytes);
		ICSharpCode.SharpZipLib.Zip.ZipInputStream inputStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(inputMemoryStream);
		System.IO.StreamReader sr = new System.IO.StreamReader(inputStream, System.Text.Encoding.UTF8);
		try
		{
			// Moves to the first entry's data; ReadToEnd then stops at the end of that entry.
			inputStream.GetNextEntry();
			result = sr.ReadToEnd();
		}
		catch (Exception e)
		{
			string innerExceptionInfo = e.Message;
		}
		return result;
	}
	/** <summary>

	* 压缩字符串

	* </summary>

	* <param name="param">压缩前数据</param>

	* <returns> 返回压缩后的 Base64 数据</returns>

	*/
	public static string Compress(string param)
	{
		// Closing the BZip2 stream in the finally flushes its last block and closes
		// compressStream. MemoryStream.ToArray still works on a closed stream, so the Base64 is
		// taken after the finally.
		byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(param);
		System.IO.MemoryStream compressStream = new System.IO.MemoryStream();
		System.IO.Stream memoryStream = new ICSharpCode.SharpZipLib.BZip2.BZip2OutputStream(compressStream);
		try
		{
			memoryStream.Write(sourceBytes, 0, sourceBytes.Length);
		}
		finally
		{
			memoryStream.Close();
			compressStream.Close();
		}
		return System.Convert.ToBase64String(compressStream.ToArray());

	}

	/// <summary>
	/// Takes raw BZip2 bytes, for example the Base64-decoded output of Compress, and returns them
	/// as UTF-8 text. Exceptions are rethrown after both streams are closed.
	/// </summary>
	public static string DeCompress(byte[] Consure)
	{
		string result = string.Empty;
		System.IO.MemoryStream sourceStream = new System.IO.MemoryStream(Consure);
		System.IO.Stream memoryStream = new ICSharpCode.SharpZipLib.BZip2.BZip2InputStream(sourceStream);
		ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInputStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(sourceStream);
		System.IO.StreamReader sr = new System.IO.StreamReader(memoryStream, System.Text.Encoding.UTF8);
		try
		{

			result = sr.ReadToEnd();
		}
		catch (Exception)
		{
			throw;
		}
		finally
		{
			memoryStream.Close();
			sourceStream.Close();
		}
		return result;
	}

	/// <summary>

	/// GZip 压缩字符串

	/// </summary>

	/// <param name="toCompress">压缩前字符串</param>

	/// <returns>压缩后字符串</returns>

	public static string CompressStringToString(string toCompress)
	{

		// 字符为空判断

		if (!string.IsNullOrEmpty(toCompress))
		{

			//把字符数组进行压缩

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(toCompress);

			// Output layout: 4 bytes holding the UTF-8 byte count of the input, in BitConverter's
			// machine byte order, then the gzip data, with everything Base64-encoded.
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{

				// 流压缩到内存流,最后的参数为true,压缩流关闭后内存流仍保持打开

				using (System.IO.Compression.GZipStream gzip = new System.IO.Compression.GZipStream(stream,
						System.IO.Compression.CompressionMode.Compress, true))
				{

					// 写入内存流

					gzip.Write(bytes, 0, bytes.Length);
				}

				// The inner using has already disposed the gzip stream, which writes the gzip
				// footer, so stream now holds complete data. For example, "abc" has 3 UTF-8 bytes,
				// so on a little-endian machine the prefix is 03 00 00 00.
				stream.Position = 0;

				// 生成压缩后数组的存储数据

				byte[] compressData = new byte[stream.Length + 4];

				// 将压缩后的数据全部移到[4]位置，让出第一个存储 长度 的记录

				System.Buffer.BlockCopy(stream.ToArray(), 0, compressData, 4, Convert.ToInt32(stream.Length));

				// 声明4个字节的数组

				byte[] lengthBytes = System.BitConverter.GetBytes(bytes.Length);

				// 字节数组的拷贝，将 原字符 长度，拷贝到字节数组(4字节)

				System.Buffer.BlockCopy(lengthBytes, 0, compressData, 0, 4);

				//返回所有存储数据(第一个为 原字符 长度，剩下为压缩后的)

				return Convert.ToBase64String(compressData);

			}

		}

		// Null or empty input gives an empty string, not an encoded empty payload.
		return string.Empty;

	}

	/// <summary>

	/// GZip 解压字符串

	/// </summary>

	/// <param name="toDecompress">解压前字符串</param>

	/// <returns>解压后字符串</returns>

	public static string DecompressStringToString(string toDecompress)
	{

		// 字符为空判断

		if (!string.IsNullOrEmpty(toDecompress))
		{
			// 进行 Base64 解密,直接解密等同于 Convert.FromBase64String(toDecompress)

			byte[] baseInputPut = Convert.FromBase64String(toDecompress);

			using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{

				//获取 原字符 长度

				int length = System.BitConverter.ToInt32(baseInputPut, 0);

				//写入 压缩的 字节******4个字节包含长度的不需要 

				stream.Write(baseInputPut, 4, baseInputPut.Length - 4);

				//获取用于存储  解压后  字符串的 字节数(长度)

				byte[] buffer = new byte[length];

				// 内存流移到最开始

				stream.Position = 0;

				using (System.IO.Compression.GZipStream gzip = new System.IO.Compression.GZipStream(stream,
				System.IO.Compression.CompressionMode.Decompress))
				{

					// 解压并写入 buffer

					int offset = 0;
					int read;
					// Stops when the buffer is full or the stream ends. If the data ends early,
					// the rest of the buffer stays zero and decodes as '\0' characters.
					while (offset < buffer.Length && (read = gzip.Read(buffer, offset, buffer.Length - offset)) > 0)
					{
						offset += read;
					}
				}
				// 将buffer以字符串形式返回

				return System.Text.Encoding.UTF8.GetString(buffer);
			}
		}
		else
		{
			return string.Empty;
		}

	}

	/// <summary>
	/// Inflates zlib-format deflate data and decodes it with Encoding.Default, the platform
	/// default, not explicitly UTF-8. Errors propagate once both streams are closed.
	/// </summary>
	public static string J_Decompress(string param)
	{
		string result = string.Empty;
		byte[] sourceBytes = Convert.FromBase64String(param);
		System.IO.MemoryStream inputMemoryStream = new System.IO.MemoryStream(sourceBytes);
		System.IO.Stream outZStream = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream(inputMemoryStream);
		System.IO.StreamReader read = new System.IO.StreamReader(outZStream, System.Text.Encoding.Default);
		try
		{
			result = read.ReadToEnd();
		}
		finally
		{
			outZStream.Close();
			inputMemoryStream.Close();
		}
		return result;
	}


	/// <summary>
	/// Deflates the UTF-8 bytes and returns the compressed bytes decoded as UTF-8 text. Exceptions
	/// are rethrown after the streams are closed.
	/// </summary>
	public static string Y_compress(string param)
	{
		string result = string.Empty;
		byte[] sourceBytes = System.Text.Encoding.UTF8.GetBytes(param);
		System.IO.MemoryStream outputMemoryStream = new System.IO.MemoryStream();
		ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream outZStream = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.DeflaterOutputStream(outputMemoryStream);
		try
		{
			byte[] outPutByte = new byte[outZStream.Length];
			outZStream.Write(sourceBytes, 0, sourceBytes.Length);
			// Finish flushes the remaining deflate output, so outputMemoryStream holds the whole
			// compressed stream before it is rewound.
			outZStream.Finish();
			outputMemoryStream.Position = 0;
			byte[] inputByte = new byte[outputMemoryStream.Length];
			outputMemoryStream.Read(inputByte, 0, inputByte.Length);
			System.IO.Stream ms = new System.IO.MemoryStream(inputByte);
			System.IO.StreamReader read = new System.IO.StreamReader(ms, System.Text.Encoding.UTF8);
			result = read.ReadToEnd();
		}
		catch (Exception)
		{
			throw;
		}
		finally
		{
			outZStream.Close();
			outputMemoryStream.Close();
		}
		return result;

	}

	/// <summary>
	/// UTF-8 bytes go through gzip via Compress(byte[]) and then to Base64; DecompressString
	/// reverses these steps.
	/// </summary>
	public static string CompressString(string str)
	{
		string compressString = "";
		byte[] compressBeforeByte = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(str);
		// Overload resolution picks Compress(byte[]) (GZipStream), not the BZip2 Compress(string).
		byte[] compressAfterByte = Compress(compressBeforeByte);
		compressString = Convert.ToBase64String(compressAfterByte);
		return compressString;
	}

	public static string DecompressString(string str)
	{
		string decompressedString = "";
		byte[] compressedBytes = Convert.FromBase64String(str);
		byte[] decompressedBytes = Decompress(compressedBytes);
		decompressedString = System.Text.Encoding.GetEncoding("UTF-8").GetString(decompressedBytes);
		return decompressedString;
	}

	public static byte[] Compress(byte[] data)
	{
		try
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// leaveOpen is true, so ms stays readable after the gzip stream is closed, which is
			// what writes the gzip footer.
			System.IO.Compression.GZipStream compressedzipStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Compress, true);
			compressedzipStream.Write(data, 0, data.Length);
			compressedzipStream.Close();
			byte[] buffer = new byte[ms.Length];
			System.IO.Stream ss = ms;
			ss.Position = 0;
			ss.Read(buffer, 0, buffer.Length);
			ss.Close();
			return buffer;
		}
		catch (Exception e)
		{

			// The rethrow keeps only the message; the original exception type and stack trace are
			// lost.
			throw new Exception(e.Message);
		}
	}

	public static byte[] Decompress(byte[] data)
	{
		try
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
			System.IO.Compression.GZipStream compressedzipStream = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionMode.Decompress, true);
			System.IO.MemoryStream outBuffer = new System.IO.MemoryStream();
			// Reads 4096-byte blocks until Read returns 0, collecting them in outBuffer.
			byte[] block = new byte[4096];
			while (true)
			{
				int bytesRead = compressedzipStream.Read(block, 0, block.Length);
				if (bytesRead <= 0)
					break;
				else
					outBuffer.Write(block, 0, bytesRead);
			}
			compressedzipStream.Close(); ms.Close(); outBuffer.Position = 0;
			// ToArray returns only the bytes written, not the buffer capacity. block is reused to
			// hold the result.
			block = outBuffer.ToArray();
			outBuffer.Close();
			return block;
		}
		catch (Exception e)
		{
			throw new Exception(e.Message);
		}
	}

	// 压缩，返回Base64字符串
	public static string yasuo(string compression)
	{
		// Uses SharpZipLib's gzip. Closing gzip finishes the stream and closes ms, and ToArray
		// still works after that.
		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		ICSharpCode.SharpZipLib.GZip.GZipOutputStream gzip = new ICSharpCode.SharpZipLib.GZip.GZipOutputStream(ms);
		byte[] buffer = System.Text.Encoding.UTF8.GetBytes(compression);
		gzip.Write(buffer, 0, buffer.Length);
		gzip.Close();
		byte[] data = ms.ToArray();
		return Convert.ToBase64String(data);
	}

	// 解压，Uncompression为Base64字符串
	public static string jieya(string Uncompression)
	{
		// Accepts Base64 of any gzip stream, such as the output of yasuo, and returns the data as
		// UTF-8 text.
		byte[] data = Convert.FromBase64String(Uncompression);
		ICSharpCode.SharpZipLib.GZip.GZipInputStream gizp = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(new System.IO.MemoryStream(data));
		System.IO.MemoryStream stream = new System.IO.MemoryStream();
		int count = 0;
		byte[] buffer = new byte[4096];
		while ((count = gizp.Read(buffer, 0, buffer.Length)) != 0)
		{
			stream.Write(buffer, 0, count);
		}
		byte[] res = stream.ToArray();
		return System.Text.Encoding.UTF8.GetString(res);
	}

	/// <summary>
	/// Same as the Base64 overload, but takes the raw gzip bytes.
	/// </summary>
	public static string jieya(byte[] press)
	{
		ICSharpCode.SharpZipLib.GZip.GZipInputStream gizp = new ICSharpCode.SharpZipLib.GZip.GZipInputStream(new System.IO.MemoryStream(press));
		System.IO.MemoryStream stream = new System.IO.MemoryStream();
		int count = 0;
		byte[] buffer = new byte[4096];
		while ((count = gizp.Read(buffer, 0, buffer.Length)) != 0)
		{
			stream.Write(buffer, 0, count);
		}
		byte[] res = stream.ToArray();
		return System.Text.Encoding.UTF8.GetString(res);
	}

	public static byte[] DecompressGzip(byte[] gzip)
	{
		// The using statements dispose the GZipStream, which also disposes the MemoryStream it
		// wraps, on every exit.
		using (System.IO.Compression.GZipStream stream = new System.IO.Compression.GZipStream(new System.IO.MemoryStream(gzip), System.IO.Compression.CompressionMode.Decompress))
		{
			const int size = 4096;
			byte[] buffer = new byte[4096];
			using (System.IO.MemoryStream memory = new System.IO.MemoryStream())
			{
				int count = 0;
				do
				{
					count = stream.Read(buffer, 0, size);
					if (count > 0)
					{
						memory.Write(buffer, 0, count);
					}
				}
				while (count > 0);

				return memory.ToArray();
			}
		}
	}

	/// <summary>  

	/// 文件夹压缩  

	/// </summary>  

	/// <param name="dirPath">待压缩文件夹路径</param>  

	/// <param name="zipFilePath">生产压缩文件路径，为空则默认与待压缩文件夹同一级目录，名称为：文件夹名+.zip</param>  

	/// <returns>是否压缩成功</returns>  

	public static bool ZipFile(string dirPath, string zipFilePath)
	{
		string err = string.Empty;
		// Only an exact empty string is rejected; a null dirPath fails in Directory.Exists
		// instead.
		if (dirPath == string.Empty)
		{
			err = "D:要压缩的文件夹不能为空！";
			GameDebug.LogError(err);
			return false;
		}
		if (!System.IO.Directory.Exists(dirPath))
		{
			err = "D:要压缩的文件夹不存在！";
			GameDebug.LogError(err);
			return false;
		}
		//压缩文件为空时默认与压缩文件夹同一级目录  

		if (zipFilePath == string.Empty)
		{
			// A doubled "//" ending is shortened by one character; trailing separators are left out of the archive name.
			if (dirPath.EndsWith("//"))
			{
				dirPath = dirPath.Substring(0, dirPath.Length - 1);
			}
			// Example: "Assets/Data/" becomes "Assets/Data.zip".
			zipFilePath = dirPath.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + ".zip";
		}
		if (System.IO.File.Exists(zipFilePath))
		{
			System.IO.File.Delete(zipFilePath);
		}
		// Only files directly in dirPath are archived; subfolders are not searched.
		string[] filenames = System.IO.Directory.GetFiles(dirPath);
		try
		{
			using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(zipFilePath)))
			{
				// 9 is SharpZipLib's highest compression level.
				zipStream.SetLevel(9);  // 压缩质量和压缩速度的平衡点  
				byte[] buffer = new byte[4096];
				foreach (string file in filenames)
				{
					// Checks the full path, so a folder name containing ".meta" also skips the
					// file.
					if (file.Contains(".meta"))
					{
						continue;
					}
					ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(System.IO.Path.GetFileName(file));

					// Entries are stamped with the current time, not the file's own timestamp.
					entry.DateTime = DateTime.Now;

					zipStream.PutNextEntry(entry);

					using (System.IO.FileStream fs = System.IO.File.OpenRead(file))
					{

						int sourceBytes;

						// Each file ends with a zero-byte Read followed by a zero-length Write,
						// which does nothing.
						do
						{

							sourceBytes = fs.Read(buffer, 0, buffer.Length);

							zipStream.Write(buffer, 0, sourceBytes);

						} while (sourceBytes > 0);
					}
				}
				// Finish writes the central directory; the using statement then disposes the
				// stream and the output file.
				zipStream.Finish();

				zipStream.Close();
			}
		}
		catch (Exception ex)
		{
			err = ex.Message;
			GameDebug.LogError(err);
			return false;
		}
		return true;
	}

	/// <summary>
	/// Same archiving loop over an explicit list. Entries are stored flat by file name, so two
	/// files with the same name from different folders produce two entries with that name. A
	/// missing file throws inside the try, is logged, and returns false.
	/// </summary>
	public static bool ZipFile(string[] filenames, string zipFilePath)
	{
		string err = string.Empty;
		if (System.IO.File.Exists(zipFilePath))
		{
			System.IO.File.Delete(zipFilePath);
		}
		try
		{
			using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(System.IO.File.Create(zipFilePath)))
			{
				zipStream.SetLevel(9);  // 压缩质量和压缩速度的平衡点  
				byte[] buffer = new byte[4096];
				foreach (string file in filenames)
				{
					if (file.Contains(".meta"))
					{
						continue;
					}
					ICSharpCode.SharpZipLib.Zip.ZipEntry entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(System.IO.Path.GetFileName(file));

					entry.DateTime = DateTime.Now;

					zipStream.PutNextEntry(entry);

					using (System.IO.FileStream fs = System.IO.File.OpenRead(file))
					{

						int sourceBytes;

						do
						{

							sourceBytes = fs.Read(buffer, 0, buffer.Length);

							zipStream.Write(buffer, 0, sourceBytes);

						} while (sourceBytes > 0);
					}
				}
				zipStream.Finish();

				zipStream.Close();
			}
		}
		catch (Exception ex)
		{
			err = ex.Message;
			GameDebug.LogError(err);
			return false;
		}
		return true;
	}

	/// <summary>  

	/// 解压Zip格式的压缩文件  

	/// </summary>  

	/// <param name="zipFilePath">压缩文件路径</param>  

	/// <param name="unZipDir">解压文件存放路径,为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹</param>  

	/// <returns>解压是否成功</returns>  

	public static bool UnZipFile(string zipFilePath, string unZipDir, float startTime)
	{
		string err = string.Empty;
		if (zipFilePath == string.Empty)
		{
			err = "D:压缩文件不能为空！";
			GameDebug.LogError(err);
			return false;
		}
		if (!System.IO.File.Exists(zipFilePath))
		{
			err = "D:压缩文件不存在！";
			GameDebug.LogError(err);
			return false;
		}
		//解压文件夹为空时默认与压缩文件同一级目录下，跟压缩文件同名的文件夹  

		if (unZipDir == string.Empty)
		{
			// Example: "D:/x/pack.zip" gives "D:/x/pack". Replace changes every occurrence of the
			// file name anywhere in the path.
			unZipDir = zipFilePath.Replace(System.IO.Path.GetFileName(zipFilePath), System.IO.Path.GetFileNameWithoutExtension(zipFilePath));
		}
		if (!unZipDir.EndsWith("//"))
		{
			// The separator is appended so that entry names can be joined straight onto unZipDir.
			unZipDir += "//";
		}
		if (!System.IO.Directory.Exists(unZipDir))
		{
			System.IO.Directory.CreateDirectory(unZipDir);
		}
		try
		{
			// The FileStream belongs to zipStream and is closed when the using statement disposes
			// it.
			System.IO.FileStream zipFs = System.IO.File.OpenRead(zipFilePath);
			zipFs.Position = 0;
			using (ICSharpCode.SharpZipLib.Zip.ZipInputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(zipFs))
			{
				ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
				while ((entry = zipStream.GetNextEntry()) != null)
				{
					string directoryName = System.IO.Path.GetDirectoryName(entry.Name);
					string fileName = System.IO.Path.GetFileName(entry.Name);
					// Entries whose path resolves outside unZipDir, such as "../x", are logged and
					// skipped, and the rest of the archive continues.
					if (!IsInsideDirectory(unZipDir, unZipDir + entry.Name) ||
						(directoryName.Length > 0 && !IsInsideDirectory(unZipDir, unZipDir + directoryName)))
					{
						GameDebug.LogError("D:解压路径超出目标文件夹：" + entry.Name);
						continue;
					}
					if (directoryName.Length > 0)
					{
						System.IO.Directory.CreateDirectory(unZipDir + directoryName);
					}
					if (!directoryName.EndsWith("//"))
					{
						directoryName += "//";
					}
					// An empty file name marks a directory entry, so only the folder above is
					// created for it.
					if (fileName != String.Empty)
					{
						// File.Create overwrites an existing file of the same name.
						using (System.IO.FileStream streamWriter = System.IO.File.Create(unZipDir + entry.Name))
						{
							streamWriter.Position = 0;
							int size = 2048;
							byte[] data = new byte[2048];
							while (true)
							{
								// ZipInputStream.Read returns 0 at the end of the current entry,
								// not at the end of the archive.
								size = zipStream.Read(data, 0, data.Length);
								if (size > 0)
								{
									streamWriter.Write(data, 0, size);
								}
								else
								{
									break;
								}
							}
						}
					}
				}
			}
		}
		catch (Exception ex)
		{
			err = ex.Message;
			GameDebug.LogError(err);
			return false;
		}
		float te = Time.time;
		return true;
	}

	/// <summary>
	/// Both paths are normalized with GetFullPath and have trailing separators trimmed. path counts
	/// as inside only if it equals baseDir or starts with baseDir followed by a separator, so
	/// "C:/out/x" passes but "C:/output/x" does not. The comparison is ordinal and case-sensitive.
	/// </summary>
	private static bool IsInsideDirectory(string baseDir, string path)
	{
		char[] separators = new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar };
		string fullBase = System.IO.Path.GetFullPath(baseDir).TrimEnd(separators);
		string fullPath = System.IO.Path.GetFullPath(path).TrimEnd(separators);
		return fullPath == fullBase ||
			fullPath.StartsWith(fullBase + System.IO.Path.DirectorySeparatorChar, StringComparison.Ordinal) ||
			fullPath.StartsWith(fullBase + System.IO.Path.AltDirectorySeparatorChar, StringComparison.Ordinal);
	}
}
