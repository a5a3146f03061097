/*
 * Wraps one file path for line-based text I/O: write opens, appends one line and closes on each
 * call, and read returns every line as an array.
 */
using System;
using System.IO;
using System.Collections;

namespace Telrarel.LorleTia
{
	public class LocalFile
	{
		private string _filePath;

		private bool append;

		/// <summary>
		/// set FilePath
		/// </summary>
		public string FilePath
		{
			get { return _filePath; }
			set { _filePath = value; }
		}

		public LocalFile(string filename)
		{
			this._filePath = filename;
		}

		public LocalFile(string filename, bool appendToFile) 
		{
			this._filePath = filename;
			this.append = appendToFile;

			// With append false, an existing file is deleted so later writes start empty; the
			// one-argument constructor never deletes.
			if(File.Exists(_filePath) && !append) {
				File.Delete(_filePath);
			}
		}

		public void write(string line)
		{
			// AppendText creates a missing file, so writing works after the constructor deleted
			// it.
			StreamWriter writer = File.AppendText(_filePath);
			try {
				writer.WriteLine(line);
				writer.Flush();
			}
			finally {
				writer.Close();
				writer.Dispose();
			}
		}

		public string[] read()
		{
			string data; 
			ArrayList result = new ArrayList();

			StreamReader reader = new StreamReader(_filePath);

			while((data = reader.ReadLine()) != null)
			{
				result.Add(data);
			}

			reader.Close();

			string[] returnstring = new string[result.Count];
			result.CopyTo(returnstring);
			return returnstring;
		}

	}
}
