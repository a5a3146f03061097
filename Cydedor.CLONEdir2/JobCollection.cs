/*
 * Keeps jobs in an untyped list that is serialized as a whole, and finds or replaces a job by its
 * GUID; JobQueue deserializes it from the job data file before running each queued id.
 */
namespace Cydedor.CLONEdir2
{
  using System;
  using System.Collections;

  [Serializable()]
  public class JobCollection
  {
    private ArrayList _clondirjobs;

    public JobCollection()
    {
      _clondirjobs = new ArrayList();
    }

    public ArrayList Clondirjobs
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

    /// <summary>
    /// Get returns the first job with a matching GUID, or null if none matches; set overwrites
    /// every matching entry and adds nothing when no job has that GUID.
    /// </summary>
    public Job this[Guid JobGUID]
    {
      set
      {
        for (int i = 0; i < _clondirjobs.Count; i++)
        {
          Job j = (Job)_clondirjobs[i];

          if (j.JobGUID == JobGUID)
          {
            _clondirjobs[i] = value;
          }
        }
      }

      get
      {
        IEnumerator iEnum = _clondirjobs.GetEnumerator();
        while (iEnum.MoveNext())
        {
          Job j =  (Job)iEnum.Current;

          if (j.JobGUID == JobGUID) return j;
        }
        return null; 
      }
    }
  }
}
