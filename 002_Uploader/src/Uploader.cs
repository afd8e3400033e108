/*
 * Sends one local file to a Uri as an asynchronous HTTP POST and shows its progress in a small
 * window that stays on top. The parameterised constructors set the address and file name, start
 * the upload at once and then show the window. The default constructor instead needs setAddress
 * and setFileName called before upload(). WebClient progress events move the bar. The completion
 * event either shows a message with a close button or closes the window.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Drawing;

namespace Uploader {
public class frmProgress : Form
{
	private ProgressBar barProgress;
	private Label message;
	private Button close;
	public frmProgress()
	{
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		// With ControlBox off the window has no title-bar buttons, so the close button added below
		// is the only way it offers to close.
		ControlBox = false;
		StartPosition = FormStartPosition.CenterScreen;
		Width = 320;
		Height = 120;
		ShowInTaskbar =false;
		TopMost = true;

	
		barProgress = new ProgressBar();
		barProgress.Anchor = ((AnchorStyles.Left | AnchorStyles.Right));
		barProgress.Location = new Point(10, 10);
		barProgress.Name = "barProgress";
		barProgress.Size = new System.Drawing.Size(300, 25);
		Controls.Add(barProgress);

		message = new Label();
		message.Location = new Point(0, 60);
		message.TextAlign = ContentAlignment.TopCenter;
		message.Name = "message";
		message.Width = 320;

		close = new Button();
		// x = 122 roughly centres the 75-pixel button in the 320-pixel form: (320 - 75) / 2 =
		// 122.5.
		close.Location = new Point(122, 80);
		close.Name = "close";
		close.Size = new Size(75, 23);
		close.TabIndex = 0;
		close.Text = "close";
		close.UseVisualStyleBackColor = true;
		// Hidden until the upload completes with a success message or fails.
		close.Hide();
		close.Click += close_Click;

		Controls.Add(close);
		Controls.Add(message);
	}

	void close_Click(object sender,EventArgs e)
	{
		this.Close();
	}

	public void setProgress(int inProgress)
	{
		// ProgressBar keeps its default 0 to 100 range here, and a value outside that range
		// throws; the progress handler catches that.
		barProgress.Value = inProgress;
	}

	public void setText(string inMessage)
	{
		message.Text=inMessage;
	}

	public void showClose()
	{
		close.Show();
	}

	public void setTitle(string inTitle)
	{
		this.Text=inTitle;
	}
}

/// <summary>
/// Thrown by upload() when the address or the file name has not been set.
/// </summary>
public class PropertiesError:Exception
{
	public PropertiesError(string error) : base(error)
	{
	}

}

public class Uploader 
{
	private Uri upAddress;
	private string fileName;
	private WebClient uploaderClient;
	private int progress;
	private byte[] result;
	private bool showProgress;
	private bool allowCancel;
	private frmProgress myProgress;
	private string uploadSuccessMessage;
	private string uploadFailMessage;
	private string title;
	public Uploader() 
	{
		uploaderClient = new WebClient();
		myProgress = new frmProgress();
	}
	public Uploader(Uri inAddress, string inFileName,string inMessage) 
	{
		uploaderClient = new WebClient();
		myProgress = new frmProgress();
		setAddress(inAddress);
		setFileName(inFileName);
		setUploadSuccessMessage(inMessage);
		upload();
		show();

	}
	public Uploader(Uri inAddress, string inFileName,string inMessage,string inTitle) 
	{
		uploaderClient = new WebClient();
		myProgress = new frmProgress();
		setAddress(inAddress);
		setFileName(inFileName);
		// A null or empty message is skipped, so uploadSuccessMessage stays null and a successful
		// upload closes the window instead of showing text.
		if(inMessage!=null && inMessage!="")setUploadSuccessMessage(inMessage);
		if(inTitle!=null && inTitle!="")setTitle(inTitle);
		upload();
		show();

	}
	public void show()
	{
		myProgress.Show();
		if(title!=null)myProgress.setTitle(title);
		myProgress.BringToFront();
	}
	public void upload() 
	{
		// upAddress and fileName are the only required properties; the title and both messages are
		// optional.
		if((upAddress == null) || (fileName == null))throw new PropertiesError("one or more properties were not set");

		// Handlers are attached before UploadFileAsync starts, so no progress or completion is missed.
		uploaderClient.UploadProgressChanged +=new UploadProgressChangedEventHandler(WebClientUploadProgressChanged);
		uploaderClient.UploadFileCompleted +=new UploadFileCompletedEventHandler(WebClientUploadCompleted);
		try 
		{
			uploaderClient.Headers.Add("Content-Type","binary/octet-stream");
			// Sends the current user's default credentials with the request.
			uploaderClient.UseDefaultCredentials = true;
			uploaderClient.UploadFileAsync(upAddress,"POST",fileName);
		}
		catch (WebException e) 
		{
			Console.WriteLine("exception:");
			Console.WriteLine(e.Message);
			Console.WriteLine(e.Data.ToString());
		}
		catch (Exception e) 
		{
			Console.WriteLine("general exception");
			Console.WriteLine(e.Message);
		}
	}

	void WebClientUploadProgressChanged(object sender,UploadProgressChangedEventArgs U) 
	{
		try 
		{
			Console.WriteLine("Download {0}% complete. ",U.ProgressPercentage);
			progress = U.ProgressPercentage;
			myProgress.setProgress(U.ProgressPercentage);
		}
		catch (Exception e) 
		{
			Console.WriteLine(e.Message);
		}
	}

	void WebClientUploadCompleted(object sender,UploadFileCompletedEventArgs e) 
	{
		Console.WriteLine("done");
		// Failure and cancellation take priority over success. uploadFailMessage is used when set;
		// otherwise the text falls back to the error's message, or to "upload cancelled" when
		// there is no error.
		if(e.Cancelled || e.Error != null)
		{
			myProgress.setText(uploadFailMessage ?? (e.Error != null ? e.Error.Message : "upload cancelled"));
			myProgress.showClose();
			return;
		}
		Console.WriteLine("Results:");

		if(uploadSuccessMessage !=null)
		{
			myProgress.setText(uploadSuccessMessage);
			myProgress.showClose();
		}
		else
			myProgress.Close();
	}
	public void setAddress(Uri inAddress)
	{
		upAddress=inAddress;
	}
	public Uri getAddress()
	{
		return upAddress;
	}
	public void setFileName(string inFileName)
	{
		fileName=inFileName;
	}
	public string getFileName()
	{
		return fileName;
	}
	public void setUploadSuccessMessage(string inMessage)
	{
		uploadSuccessMessage=inMessage;
	}
	public void setTitle(String inTitle)
	{
		title=inTitle;
	}

}

}
