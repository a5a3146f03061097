/*
 * Reports whether two directory paths exist, checking the first before the second; Identical only
 * means both were found.
 */
using System.IO;
namespace Cydedor.CLONEdir2
{
	internal class DirectoryComparer
	{
		public enum CompareResult
		{
			Identical,
			Directory1NotFound,
			Directory2NotFound
		};
	
		public static CompareResult Compare(string directory1, string directory2)
		{
			// When both directories are missing, only Directory1NotFound is returned.
			if(Directory.Exists(directory1) == false)
			{
				return CompareResult.Directory1NotFound;
			}
			if(Directory.Exists(directory2) == false)
			{
				return CompareResult.Directory2NotFound;
			}
			return CompareResult.Identical;
		}
	}
}
