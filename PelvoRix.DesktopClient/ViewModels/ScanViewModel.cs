/*
 * Drives a scan-and-upload screen. It lists TWAIN sources, scans pages into bitmaps, turns each
 * page into a grid row and uploads every row as a Base64 TIFF. InitializeTwain must run before
 * Scan, because it creates the Twain object and wires TransferImage and ScanningComplete to it.
 * TransferImage adds each page to Images on the UI thread. ScanningComplete then clears IsScanning
 * and builds one ScanViewGridData row per page. Upload checks the rows and sends them from a
 * background task, while IsScanning and IsUploading together gate both commands through CanScan
 * and CanUpload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Logic;
using PelvoRix.DocumentScanner;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using TwainDotNet;
using TwainDotNet.Wpf;
namespace PelvoRix.DesktopClient.ViewModels
{
    /// <summary>
    /// Most setters below raise OnPropertyChanged only when the new value differs from the stored
    /// one, so assigning the same value again sends no notification.
    /// </summary>
    class ScanViewModel : ViewModelBase
    {
        /// <summary>
        /// Both commands stay null until their property is first read, and then the same instance
        /// is reused.
        /// </summary>
        private ICommand scanCommand = null;
        private ICommand uploadCommand = null;
        private ObservableCollection<ImageList> images = null;
        /// <summary>
        /// Stays null until InitializeTwain succeeds; Scan calls into it without its own null
        /// check.
        /// </summary>
        private Twain twain = null;
        private ObservableCollection<string> scanners = null;
        private bool scannerUI = false;
        /// <summary>
        /// Copied into ScanSettings.UseDocumentFeeder at the start of every scan, so changes only
        /// affect the next scan.
        /// </summary>
        private bool documentFeeder = true;
        private string scanner = null;
        private string message = String.Empty;
        /// <summary>
        /// Holds either "Visible" or "Hidden", the two values that Scan, Upload and
        /// ScanningComplete switch between to show or hide progress.
        /// </summary>
        private string visibility = "Hidden";
        private string documentCaption = string.Empty;
        private bool isScanning = false;
        private bool isUploading = false;
        
        private bool isDetailedUpload = false;
        private DateTime expirationDate;
        /// <summary>
        /// Filled only by ScanningComplete and emptied only after a successful upload; Upload
        /// iterates these rows, not Images.
        /// </summary>
        ObservableCollection<ScanViewGridModel> scanViewGridData;

        #region Properties

        /// <summary>
        /// Filled by InitializeUserInfo; this same collection instance is handed to every grid row,
        /// so each row sees later changes to it.
        /// </summary>
        public ObservableCollection<DocumentTypeModel> DocumentTypes { get; private set; }

        public UserSelectionViewModel UserSelectionVM { get; private set; }


        public ICommand UploadCommand
        {
            get
            {
                if (uploadCommand == null)
                {
                    uploadCommand = new RelayCommand(
                        param => this.Upload(),
                        param => this.CanUpload()
                    );
                }
                return uploadCommand;
            }
        }

        public ICommand ScanCommand
        {
            get
            {
                if (scanCommand == null)
                {
                    scanCommand = new RelayCommand(
                        param => this.Scan(),
                        param => this.CanScan()
                    );
                }
                return scanCommand;
            }
        }

        /// <summary>
        /// Chooses between uploadImages and UploadImagesByClient in Upload, and in detailed mode
        /// also makes both commands require a selected client.
        /// </summary>
        public bool IsDetailedUpload 
        {
            get 
            {
                return this.isDetailedUpload;
            }
            set 
            {
                if (this.isDetailedUpload != value)
                {
                    this.isDetailedUpload = value;
                    OnPropertyChanged("IsDetailedUpload");
                }
            }
        }

        /// <summary>
        /// Copied into each row when ScanningComplete builds it, so changing it later does not
        /// alter rows already in the grid.
        /// </summary>
        public DateTime ExpirationDate
        {
            get
            {
                return this.expirationDate;
            }
            set
            {
                if (this.expirationDate != value)
                {
                    this.expirationDate = value;
                    OnPropertyChanged("ExpirationDate");
                }
            }
        }

        /// <summary>
        /// Set by Scan and cleared by ScanningComplete or by Scan's own failure paths; while true,
        /// neither command can run.
        /// </summary>
        public bool IsScanning
        {
            get
            {
                return this.isScanning;
            }
            set
            {
                if (this.isScanning != value)
                {
                    this.isScanning = value;
                    OnPropertyChanged("IsScanning");
                }
            }
        }

        public bool IsUploading 
        {
            get 
            {
                return this.isUploading;
            }
            set 
            {
                if (this.isUploading != value)
                {
                    this.isUploading = value;
                    OnPropertyChanged("IsUploading");
                }
            }
        }

        public string VisibleProgress
        {
            get
            {
                return visibility;
            }
            set
            {
                if (visibility != value)
                {
                    visibility = value;
                    OnPropertyChanged("VisibleProgress");
                }
            }
        }

        /// <summary>
        /// Passed to ScanSettings.ShowTwainUI, which controls whether the scanner's own dialog is
        /// shown.
        /// </summary>
        public bool ScannerUI
        {
            get
            {
                return scannerUI;
            }
            set
            {
                if (this.scannerUI != value)
                {
                    scannerUI = value;
                    OnPropertyChanged("ScannerUI");
                }
            }
        }

        public bool DocumentFeeder
        {
            get
            {
                return documentFeeder;
            }
            set
            {
                if (this.documentFeeder != value)
                {
                    documentFeeder = value;
                    OnPropertyChanged("DocumentFeeder");
                }
            }
        }

        /// <summary>
        /// Expected to hold one of the names taken from twain.SourceNames; null means no scanner is
        /// chosen, and Scan refuses to start in that case.
        /// </summary>
        public string SelectedScanner
        {
            get
            {
                return scanner;
            }
            set
            {
                if (scanner != value)
                {
                    scanner = value;
                    OnPropertyChanged("SelectedScanner");
                }
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                if (message != value)
                {
                    message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// Unlike most others, this setter raises no change notification; the class itself only
        /// clears and adds to the existing collection.
        /// </summary>
        public ObservableCollection<ImageList> Images
        {
            get
            {
                return images;
            }
            set
            {
                images = value;
            }
        }

        public ObservableCollection<string> Scanners
        {
            get
            {
                return scanners;
            }
            set
            {
                if (this.scanners != value)
                {
                    this.scanners = value;
                    OnPropertyChanged("Scanners");
                }
            }
        }

        /// <summary>
        /// The setter is private, and the constructor writes the backing field directly, so no
        /// notification is raised during construction.
        /// </summary>
        public ObservableCollection<ScanViewGridModel> ScanViewGridData
        {
            get { return this.scanViewGridData; }
            private set
            {
                if (this.scanViewGridData != value) 
                {
                    this.scanViewGridData = value;
                    OnPropertyChanged("ScanViewGridData");
                }
            }
        }

        #endregion

        #region Constructor

        public ScanViewModel()
        {
            images = new ObservableCollection<ImageList>();
            this.IsDetailedUpload = true;   // We show detailed upload form as default
            scanners = new ObservableCollection<string>();
            DocumentTypes = new ObservableCollection<DocumentTypeModel>();
            UserSelectionVM = new UserSelectionViewModel();
            // Year 9999 is the largest year DateTime allows, so new rows default to an expiration
            // far in the future.
            this.ExpirationDate = new DateTime(9999, 12, 31);
            this.scanViewGridData = new ObservableCollection<ScanViewGridModel>();
        }

        /// <summary>
        /// Creates the Twain object only once; any later call finds twain already set and does
        /// nothing, so the source list and event handlers are never added twice.
        /// </summary>
        public void InitializeTwain(TwainDotNet.IWindowsMessageHook hook) 
        {
            try
            {
                if (twain == null)
                {
                    twain = new Twain(hook);
                    // Cleared before filling so that the list holds exactly the sources reported
                    // by this Twain instance.
                    scanners.Clear();
                    foreach (string s in twain.SourceNames)
                    {
                        scanners.Add(s);
                    }
                    // Subscribing inside the null check means each handler is attached exactly
                    // once for the object's lifetime.
                    twain.ScanningComplete += ScanningComplete;
                    twain.TransferImage += TransferImage;
                }   
            }
            catch (TwainException tex)
            {
			    // Builds one message from the exception text and whichever of the return and
			    // condition codes are present, one item per line.
			    StringBuilder sb = new StringBuilder(tex.Message);
			    sb.Append("\n");
			    if (tex.ReturnCode.HasValue)
			    {
				    sb.Append("Return Code: ");
				    sb.Append(tex.ReturnCode);
				    sb.Append("\n");
			    }
			    if (tex.ConditionCode.HasValue)
			    {
				    sb.Append("Condition Code: ");
				    sb.Append(tex.ConditionCode);
				    sb.Append("\n");
				    // The condition code is matched by its name, and a hint about installing a
				    // scanner is appended only for NoDataSource.
				    if (tex.ConditionCode.ToString() == "NoDataSource") sb.Append("You probably need to install a scanner!");
			    }
			    MessageBox.Show(sb.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                // Any non-TWAIN failure shows only the exception message, and twain may remain
                // null afterwards.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Starts a scan with the current settings; on success the page and completion events do
        /// the rest of the work.
        /// </summary>
        private void Scan()
        {
            this.IsScanning = true;
            // Old pages are dropped so that the page count in TransferImage's messages starts
            // again from one.
            images.Clear();
            Message = "Scanning Documents ............";
            VisibleProgress = "Visible";
            ScanSettings settings = new ScanSettings();
            settings.UseDocumentFeeder = documentFeeder;
            settings.ShowTwainUI = scannerUI;
            
            try
            {
                if (scanner != null)
                {
                    twain.SelectSource(scanner);
                    twain.StartScanning(settings);
                }
                else
                {
                    // No scan starts here, so no completion event will arrive; the flags and
                    // message are reset at once to re-enable the commands.
                    VisibleProgress = "Hidden";
                    Message = String.Empty;
                    this.IsScanning = false;
                    MessageBox.Show("Please Select a Scanner.");
                }
            }
            catch (TwainException exc)
            {
                // A TWAIN error during source selection or start leaves no scan running, so the
                // same reset is done as for a missing scanner.
                VisibleProgress = "Hidden";
                Message = String.Empty;
                this.IsScanning = false;
                MessageBox.Show(exc.Message);
            }
            // StartScanning may return before its events have fired, so once a scan has started
            // IsScanning stays set until ScanningComplete clears it, and guards the whole transfer.
        }

        private bool CanScan()
        {
            // Scanning is allowed in simple mode whenever no scan or upload is running, since the
            // upload reads the pages and rows that a scan replaces. In detailed mode a client must
            // be selected first, because the scanned rows are tied to that client when they are
            // uploaded.
            return (!this.IsScanning && !this.IsUploading && (!this.IsDetailedUpload || this.UserSelectionVM.IsClientSelected));
        }

        /// <summary>
        /// Can be called from a worker thread. The data access call runs on the calling thread,
        /// while both changes to the bound collection are marshalled to the UI dispatcher.
        /// </summary>
        public void InitializeUserInfo()
        {
            System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { DocumentTypes.Clear(); }));
            // ToList materializes the result before the dispatcher call, so the UI thread only
            // adds ready items.
            List<DocumentTypeModel> docs = DataAccess.Instance.GetDocumentTypes().ToList();
            System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(
                    () =>
                    {
                        foreach (DocumentTypeModel doc in docs)
                        {
                            DocumentTypes.Add(doc);
                        }
                    })
                );
        }

        /// <summary>
        /// Runs its checks synchronously on the caller's thread, then does the encoding and sending
        /// on a separate task.
        /// </summary>
        private void Upload()
        {
            this.IsUploading = true;
            VisibleProgress = "Visible";

            // The page count comes from the grid rows, for example three rows give "3 Page[s] are
            // being uploaded.".
            Message = this.ScanViewGridData.Count.ToString() + " Page[s] are being uploaded.";
                
            if (this.IsDetailedUpload)
            {
                // Each failed check undoes the three state changes made above and returns before
                // any task is created.
                if (this.UserSelectionVM.SelectedClient.ClientId == 0) //0 = Not selected
                {
                    MessageBox.Show("Please select a client.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    Message = String.Empty;
                    VisibleProgress = "Hidden";
                    this.IsUploading = false;
                    return;
                }
                // Every row needs a document type, because its DocumentTypeId is sent with the
                // page in detailed mode.
                if (this.ScanViewGridData.Any(x=>x.SelectedDocumentType==null))
                {
                    MessageBox.Show(" Please select document types for all documents.", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                    Message = String.Empty;
                    VisibleProgress = "Hidden";
                    this.IsUploading = false;
                    return;
                }
            }

            // Task.Start runs the loop on the thread pool, so the window stays responsive while
            // pages are sent one by one.
            Task uploadTask = new Task(() =>
                {
                    // This local variable hides the scanner name field for the rest of the task.
                    DocumentScanner.DocumentScanner scanner = new DocumentScanner.DocumentScanner();

                    List<string> base64Strings = new List<string>();
                    bool publishResult = true;
                    foreach (ScanViewGridModel s in ScanViewGridData)
                    {

                        ImageList il = s.ScanImage;

                        MemoryStream tiffStream = new MemoryStream();

                        // Copies the bitmap received from the scanner and encodes it as TIFF in
                        // memory; both the copy and the stream are disposed once the bytes have
                        // been taken.
                        Bitmap bMap = new Bitmap(il.bitMapImage);
                        bMap.Save(tiffStream, ImageFormat.Tiff);

                        byte[] currentImage = tiffStream.ToArray();
                        bMap.Dispose();
                        tiffStream.Dispose();

                        // Each page is sent in its own call, so the list holds only the current
                        // page's Base64 string. publishResult stays true only when every page was
                        // uploaded, so a failure on any page, a refusal or an error, is reported.
                        base64Strings.Clear();
                        base64Strings.Add(Convert.ToBase64String(currentImage));

                        try
                        {
                            if (!this.IsDetailedUpload) //Simple upload
                                publishResult &= scanner.uploadImages(base64Strings, s.DocumentCaption);
                            else //Detail upload
                                publishResult &= scanner.UploadImagesByClient(base64Strings, s.DocumentCaption, s.SelectedDocumentType.DocumentTypeId, this.UserSelectionVM.SelectedClient.ClientId, s.ExpirationDate);
                        }
                        catch (Exception)
                        {
                            // An exception on one page marks the whole upload as failed but does
                            // not stop the loop, so the remaining pages are still sent.
                            publishResult = false;
                        }
                    }

                    VisibleProgress = "Hidden";

                    // On success, the bound collections are cleared on the UI dispatcher. On
                    // failure, pages and rows are kept so the user can try the upload again.
                    if (publishResult)
                    {
                        Message = this.ScanViewGridData.Count.ToString() + " Page[s] uploaded successfully.";
                        System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => 
                        {
                            images.Clear();
                            // The null and count check simply avoids clearing an empty or missing
                            // collection.
                            if ((this.ScanViewGridData != null) && (this.ScanViewGridData.Count > 0))
                            {
                                this.ScanViewGridData.Clear();
                            }
                        }));
                    }
                    else
                    {
                        Message = this.ScanViewGridData.Count.ToString() + " Page[s] failed to upload.";
                    }
                    scanner = null;
                    // Cleared last, after the message and collections are updated, so that CanScan
                    // and CanUpload report true only once the outcome is settled.
                    this.IsUploading = false;
                });
            uploadTask.Start();
        }

        private bool CanUpload()
        {
            // Uploading needs at least one scanned page and no scan or upload already in progress.
            // In detailed mode a client must also be selected.
            return (!this.IsUploading && !this.IsScanning && images != null && images.Count > 0 && (!this.IsDetailedUpload || this.UserSelectionVM.IsClientSelected));
        }

        #endregion

        #region GetAllScans
        private void GetAllScans(bool isPdf)
        {
            System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { images.Add(new ImageList()); }));
        }
        #endregion

        #region TransferImage

        /// <summary>
        /// Called by Twain once for each transferred page; pages whose Image is null are skipped
        /// without a message.
        /// </summary>
        public void TransferImage(object sender, TransferImageEventArgs e)
        {
            // Writes only to debug output and does not affect whether scanning continues.
            System.Diagnostics.Debug.WriteLine(e.ContinueScanning);
            System.Windows.Application.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new ThreadStart(() =>
            {
                if (e.Image != null)
                {
                    ImageList il = new ImageList();
                    // Image is a JPEG preview for display, while bitMapImage keeps the original
                    // bitmap that Upload later encodes as TIFF.
                    il.Image = GetImage(e.Image);
                    il.bitMapImage = e.Image;
                    images.Add(il);

                    // The running count updates after each page, for example "2 Page[s] have been
                    // scanned." after the second page.
                    Message = images.Count.ToString() + " Page[s] have been scanned.";
                }
            }));
        }

        #endregion

        #region ScanningComplete

        /// <summary>
        /// Adds one row for each page currently in Images. For example, after three pages it adds
        /// three rows, each sharing DocumentTypes and taking the current ExpirationDate.
        /// </summary>
        public void ScanningComplete(object sender, ScanningCompleteEventArgs e)
        {
            Message = images.Count.ToString() + " Page[s] are ready for Uploading.";
            VisibleProgress = "Hidden";
            this.IsScanning = false;
            foreach (ImageList il in images)
            {
                ScanViewGridModel row = new ScanViewGridModel();
                row.ScanImage = il;
                row.DocumentTypes = this.DocumentTypes;
                row.ExpirationDate = this.ExpirationDate;
                this.ScanViewGridData.Add(row);
            }
        }

        /// <summary>
        /// Encodes the bitmap as JPEG, then gives a fresh stream over those bytes to BitmapImage
        /// between BeginInit and EndInit, where BitmapImage requires its source properties to be
        /// set.
        /// </summary>
        private BitmapImage GetImage(System.Drawing.Bitmap dImg)
        {
            MemoryStream ms = new MemoryStream();
            dImg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            BitmapImage i = new BitmapImage();
            i.BeginInit();
            i.StreamSource = new MemoryStream(ms.ToArray());
            i.EndInit();
            return i;
         } 
        #endregion
    }
}
