using System;
using System.Collections;
using System.Xml.Serialization;
namespace Cydedor.CLONEdir2{
	#region ClonedirJobCollection class
	///<summary>
	///The class representation of the CLONEdir file format.
	///</summary>
	///<remarks>
	///This class simply contains an ArrayList of ClonedirJobs
	///that can be looked up by their JobGUID.
	///</remarks>
	[Serializable()]
	public class ClonedirJobCollection
	{
		public ClonedirJobCollection()
		{
			_clondirjobs = new ArrayList();
		}
		private ArrayList _clondirjobs; 
		public System.Collections.ArrayList Clondirjobs
		{
			get
			{
				return _clondirjobs;
			}
			set
			{
				_clondirjobs = value;
			}
		}
		public ClonedirJob this[Guid JobGUID]
		{
			get
			{
				// Returns the first match, or null when no job has this JobGUID.
				foreach(ClonedirJob job in _clondirjobs)
				{
					if (job.JobGUID == JobGUID)
					{
						return job;
					}
				}
				return null;
			}
			set
			{
				// Replaces every job with a matching JobGUID; when none matches, nothing is added.
				for (int i = 0; i < _clondirjobs.Count; i++ )
				{
					ClonedirJob job = (ClonedirJob)(_clondirjobs[i]);
					if (job.JobGUID == JobGUID)
					{
						_clondirjobs[i] = value;
					}
				}
			}
		}	
	}
	#endregion
}
