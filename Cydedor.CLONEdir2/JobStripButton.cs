/*
 * A toolbar button for each job shows the job name and animates an eight-frame busy icon while
 * Mirror runs that job. The constructor subscribes to Mirror's static start and finish events, and
 * each handler filters by the stored GUID. A start event spins a thread timer that cycles the
 * image list; a finish event disposes that timer and restores the idle or deactivated image. Image
 * changes from timer or event threads go through SetImage, which moves them onto the parent's UI
 * thread.
 */
namespace Cydedor.CLONEdir2
{
  using System;
  using System.Windows.Forms;
  using System.Runtime.InteropServices;
  using System.Drawing;

  public class JobStripButton : ToolStripButton
  {
    private ImageList imageList;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Timer timerAni;
    private int currentIco = 0;
    System.Threading.Timer timAni;
    private Guid jobGuid;

    public JobStripButton(Job ClonedirJob)
      : base(ClonedirJob.JobName)
    {
      InitializeComponent();

      TextImageRelation = TextImageRelation.ImageBeforeText;
      DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;

      Image = Properties.Resources.cd2_busy0_png;

      if (!ClonedirJob.AutoMirror)
        Image = Properties.Resources.job_deactivated;

      jobGuid = ClonedirJob.JobGUID;

      Mirror.OnJobStartedEvent += Mirror_OnJobStartedEvent;
      Mirror.OnJobExecutedEvent += Mirror_OnJobExecutedEvent;
    }

    void Mirror_OnJobExecutedEvent(object sender, MessageEventArgs cde)
    {
      Job job = (Job)sender;

      if (job.JobGUID != JobGuid) return;

      if (timAni != null)
        timAni.Dispose();

      SetImage(this, Properties.Resources.cd2_busy0_png);
      if (!job.AutoMirror)
        SetImage(this, Properties.Resources.job_deactivated);
    }

    void Mirror_OnJobStartedEvent(object sender, EventArgs e)
    {
      Job job = (Job)sender;

      if (job.JobGUID != JobGuid) return;

      // Fires at once and then every 250 ms on a pool thread, so a full eight-frame cycle takes 2
      // seconds.
      timAni = new System.Threading.Timer(timAni_Tick);
      timAni.Change(0, 250);
    }

    public Guid JobGuid
    {
      get { return jobGuid; }
      set { jobGuid = value; }
    }

    private void timAni_Tick(object state)
    {
      // Wraps after frame 7: 6 goes to 7 and 7 goes back to 0, matching the eight images keyed in
      // InitializeComponent.
      currentIco = currentIco == 7 ? 0 : currentIco + 1;
      SetImage(this, imageList.Images[currentIco]);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobStripButton));
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.timerAni = new System.Windows.Forms.Timer(this.components);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "cd2_busy0.ico");
      this.imageList.Images.SetKeyName(1, "cd2_busy1.ico");
      this.imageList.Images.SetKeyName(2, "cd2_busy2.ico");
      this.imageList.Images.SetKeyName(3, "cd2_busy3.ico");
      this.imageList.Images.SetKeyName(4, "cd2_busy4.ico");
      this.imageList.Images.SetKeyName(5, "cd2_busy5.ico");
      this.imageList.Images.SetKeyName(6, "cd2_busy6.ico");
      this.imageList.Images.SetKeyName(7, "cd2_busy7.ico");
      // 
      // timerAni
      // 
      this.timerAni.Interval = 1000;
      // 
      // JobStripButton
      // 
      this.Image = Properties.Resources.cd2_busy0_png;
      this.ImageScaling = ToolStripItemImageScaling.None;
      this.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.TextAlign = ContentAlignment.MiddleRight;

      this.Paint += new PaintEventHandler(JobStripButton_Paint);
    }

    void JobStripButton_Paint(object sender, PaintEventArgs e)
    {
      if (!AutoSize) AutoSize = true; // Mono lays out and repaints again on every set
    }
    delegate void SetImageCallback(JobStripButton jobStripButton, Image image);
    private void SetImage(JobStripButton jobStripButton, Image image) // prevent thread errors
    {
      try
      {
        // Invoke blocks until the owning thread runs the callback, which re-enters SetImage and
        // takes the else branch; any exception raised during the update is swallowed.
        if (jobStripButton.Parent.InvokeRequired)
        {
          SetImageCallback d = new SetImageCallback(SetImage);
          Parent.Invoke(d, new object[] { jobStripButton, image });
        }
        else
        {
          jobStripButton.Image = image;
        }
      }
      catch
      { }
    }
  }
}
