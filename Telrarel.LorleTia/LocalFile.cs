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

			if(File.Exists(_filePath) && !append) {
				File.Delete(_filePath);
			}
		}

		public void write(string line)
		{
			StreamWriter service = File.AppendText(_filePath);
			try {
				service.WriteLine(line);
				service.Flush();
			}
			finally {
				service.Close();
				service.Dispose();
			}
		}

		public string[] read()
		{
			string data; 
			ArrayList result = new ArrayList();

			StreamReader service = new StreamReader(_filePath);

			while((data = service.ReadLine()) != null)
			{
				result.Add(data);
			}

			service.Close();

			string[] returnstring = new string[result.Count];
			result.CopyTo(returnstring);
			return returnstring;
		}

	}
}
