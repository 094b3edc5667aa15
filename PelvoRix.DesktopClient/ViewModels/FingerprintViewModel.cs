/*
 * Drives the fingerprint enroll and identify screens. Scan starts the scanner on a background
 * task, and the scanner's events update the prompts, keep the template from a Ready scan and build
 * the displayed image on the UI thread. In Identify mode a usable template goes to
 * DataAccess.IdentifyFingerprint and the match is placed in UserSelectionVM. In Enroll mode the
 * user picks a client first, then Upload registers the template for that client. Both paths end by
 * setting IsComplete, which shows a modal whose OK command resets the state for the next run, and
 * the template with its quality is the shared state that gates uploading and the scanner prompts.
 */
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Logic;
using PelvoRix.FingerprintScanner;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using FPScanner = PelvoRix.Fingerprint.FingerprintScanner;

namespace PelvoRix.DesktopClient.ViewModels
{
    internal class FingerprintViewModel : ViewModelBase, IDisposable
    {
        #region fields
        private bool hasDocument;

        /// <summary>
        /// Busy flags: isScanning gates CanScan and re-entry into Scan, isUploading gates
        /// CanUpload, isIdentifying marks an identify call until CompleteOK clears it, and
        /// isComplete shows the completion modal.
        /// </summary>
        private bool isScanning;
        private bool isUploading;
        private bool isIdentifying;
        private bool isComplete;
        private bool isClientSelected;

        /// <summary>
        /// Each command is created lazily by its property getter, so every read returns the same
        /// instance.
        /// </summary>
        private ICommand scanCommand;
        private ICommand uploadCommand;
        private ICommand completeOKCommand;

        /// <summary>
        /// Null until the first Scan, which takes FPScanner.Instance and subscribes to its events
        /// at that point.
        /// </summary>
        private FPScanner scanner;

        private byte[] fingerPrintImage;
        /// <summary>
        /// Template and quality from the last scan with Ready status, and null and 0 otherwise. A
        /// quality of 0 means there is no usable print: the finger up/down prompts stay on, and
        /// upload and identification are blocked.
        /// </summary>
        private byte[] template;
        private int templateQuality;

        /// <summary>
        /// WPF copy of the scanned image, built on the UI thread, while FingerPrintImage holds the
        /// raw bytes.
        /// </summary>
        private BitmapImage fpImage;
        private FingerprintInfoWithImage fpInfo;
        private String scanResult;
        private string scanProgress;

        #endregion

        #region properties
        public UserSelectionViewModel UserSelectionVM { get; set; }

        public FingerprintMode Mode { get; set; }

        /// <summary>
        /// Its CanExecute is CanUpload, so the command is available only with a selected client and
        /// a template from a Ready scan.
        /// </summary>
        public ICommand UploadCommand
        {
            get
            {
                if (uploadCommand == null)
                {
                    uploadCommand = new RelayCommand(param => this.Upload(), param => this.CanUpload());
                }

                return uploadCommand;
            }
        }

        // CompleteOKCommand is bound to the OK button on the modal dialog
        // that's displayed when the process is completed.
        public ICommand CompleteOKCommand
        {
            get
            {
                if (completeOKCommand == null)
                {
                    completeOKCommand = new RelayCommand(param => this.CompleteOK());
                }

                return completeOKCommand;
            }
        }
        /// <summary>
        /// Its CanExecute is CanScan, so the command is available when no scan is running and, in
        /// Enroll mode, only once a client is selected.
        /// </summary>
        public ICommand ScanCommand
        {
            get
            {
                if (scanCommand == null)
                {
                    scanCommand =
                        new RelayCommand(param => this.Scan(),
                            param => this.CanScan());
                }

                return scanCommand;
            }
        }

        /// <summary>
        /// Like the other properties here, the setter raises PropertyChanged only when the value
        /// changes; for the byte[] and BitmapImage properties that check is a reference comparison.
        /// </summary>
        public bool IsScanning
        {
            get
            {
                return isScanning;
            }

            set
            {
                if (isScanning != value)
                {
                    isScanning = value;
                    this.OnPropertyChanged("IsScanning");
                }
            }
        }

        public bool IsComplete
        {
            get
            {
                return isComplete;
            }

            set
            {
                if (isComplete != value)
                {
                    isComplete = value;
                    this.OnPropertyChanged("IsComplete");
                }
            }
        }

        public bool IsIdentifying
        {
            get
            {
                return isIdentifying;
            }

            set
            {
                if (isIdentifying != value)
                {
                    isIdentifying = value;
                    this.OnPropertyChanged("IsIdentifying");
                }
            }
        }

        public bool IsUploading
        {
            get
            {
                return isUploading;
            }

            set
            {
                if (isUploading != value)
                {
                    isUploading = value;
                    this.OnPropertyChanged("IsUploading");
                }
            }
        }

        public byte[] FingerPrintImage
        {
            get
            {
                return fingerPrintImage;
            }

            private set
            {
                if (fingerPrintImage != value)
                {
                    fingerPrintImage = value;

                    this.OnPropertyChanged("FingerPrintImage");
                }
            }
        }

        public BitmapImage FPImage
        {
            get
            {
                return fpImage;
            }

            private set
            {
                if (fpImage != value)
                {
                    fpImage = value;

                    this.OnPropertyChanged("FPImage");
                }
            }
        }

        public string ScanResult
        {
            get
            {
                return scanResult;
            }

            set
            {
                if (scanResult != value)
                {
                    scanResult = value;

                    this.OnPropertyChanged("ScanResult");
                }
            }
        }

        public string ScanProgress
        {
            get
            {
                return scanProgress;
            }

            set
            {
                if (scanProgress != value)
                {
                    scanProgress = value;

                    this.OnPropertyChanged("ScanProgress");
                }
            }
        }

        #endregion

        #region constructor
        /// <summary>
        /// Enroll lets the user search for a client and starts with a prompt to pick one. Identify
        /// shows the selection read-only, because there the client comes from the fingerprint
        /// match.
        /// </summary>
        public FingerprintViewModel(FingerprintMode mode)
        {
            this.Mode = mode;
            this.UserSelectionVM = new UserSelectionViewModel();
            UserSelectionVM.PropertyChanged += UserSelectionVM_PropertyChanged;

            if (Mode == FingerprintMode.Enroll)
            {
                this.UserSelectionVM.Mode = SelectionMode.Search;
                this.ScanResult = "Please select a client before continuing.";
            }
            else
            {
                this.UserSelectionVM.Mode = SelectionMode.DisplayOnly;
                // Mode is not Enroll in this branch, so the text names the identification process.
                this.ScanResult = string.Format("Press the Scan button to start the {0} process.", Mode == FingerprintMode.Enroll ? "enrollment" : "identification");
            }
        }

        #endregion

        /// <summary>
        /// Keeps the prompt in step with client selection. Losing the selection in Enroll mode asks
        /// for a client again, and gaining one shows the scan prompt; in Identify mode a cleared
        /// selection leaves the text unchanged.
        /// </summary>
        private void UserSelectionVM_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsClientSelected")
            {
                if (!UserSelectionVM.IsClientSelected)
                {
                    if (Mode == FingerprintMode.Enroll)
                        this.ScanResult = "Please select a client before continuing.";
                }
                else
                {
                    this.ScanResult = string.Format("Press the Scan button to start the {0} process.", Mode == FingerprintMode.Enroll ? "enrollment" : "identification");
                }
            }
        }

        #region fingerprint scanning

        /// <summary>
        /// Resets the displayed image and starts capture without blocking; the result arrives later
        /// through scanner_GotFinger.
        /// </summary>
        private void Scan()
        {
            // Prevents a second capture from starting while one is pending.
            if (isScanning == true) return;

            // In Identify mode the previous match is cleared so that a new match replaces it.
            if (Mode == FingerprintMode.Identify)
                this.UserSelectionVM.SelectedClient = null;

            ScanResult = "Place your finger on the scanner.";
            IsScanning = true;
            ScanProgress = "Uploading Fingerprint...";
            FPImage = null;
            FingerPrintImage = null;

            // Subscribing only while scanner is null keeps the handlers from being attached twice
            // across repeated scans.
            if (scanner == null)
            {
                // the scanner will be a singleton object.
                scanner = FPScanner.Instance;

                scanner.GotFinger += scanner_GotFinger;
                scanner.GotFingerprintScannerEvent += scanner_GotFingerprintScannerEvent;
            }

            if (Mode == FingerprintMode.Identify)
            {
                this.UserSelectionVM.SelectedClient = null;
            }

            // StartGetFinger runs on a thread-pool task so the caller is not blocked while the
            // scanner waits for a finger.
            Task scan = new Task(() =>
            {
                scanner.StartGetFinger();
            });

            scan.Start();
        }

        /// <summary>
        /// Shows the finger up/down prompts only while templateQuality is 0, so later sensor events
        /// don't overwrite the message of a good scan.
        /// </summary>
        void scanner_GotFingerprintScannerEvent(object sender, FingerprintScannerEventArgs e)
        {
            if ("FINGER_UP" == e.EventName && templateQuality == 0) 
                ScanResult = "Please place your finger on the scanner.";
            if ("FINGER_DOWN" == e.EventName && templateQuality == 0) 
                ScanResult = "Scanning finger.";
        }

        /// <summary>
        /// Handles a finished capture: it stops the scanner, keeps the template only when Status is
        /// Ready, builds the display image on the UI thread, then branches on mode and quality.
        /// Example: a Ready Identify scan with quality 40 starts identification, the same scan in
        /// Enroll mode only updates the text so Upload becomes available, and quality 0 asks the
        /// user to lift the finger.
        /// </summary>
        private void scanner_GotFinger(object sender, GotFingerEventArgs e)
        {
            // Clearing IsScanning first lets CanScan allow another scan.
            IsScanning = false;

            scanner.StopGetFinger();
            Debug.WriteLine("Got image");

            template = null; // if gotFinger fails for whatever reason we'll ensure this is null
            templateQuality = 0; // if gotFinger fails for whatever reason we'll ensure this is 0
            
            if (e.Status == PelvoRix.FingerprintScanner.EnrollmentStatus.Ready)   // if everything goes as planned - hopefully we can get a template.
            {
                template = e.ImageInfo.TemplateBuffer;
                templateQuality = e.ImageInfo.TemplateQuality;
            }

            // The BitmapImage is created through the dispatcher so it belongs to the UI thread.
            // Invoke waits for the delegate to finish, so the image and fpInfo are set before the
            // branches below run.
            App.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                 new Action(
                      delegate()
                             {
                                 this.FPImage = GetImage(e.ImageInfo.Image);
                                 this.FingerPrintImage = e.ImageInfo.RawImage;
                                 fpInfo = new FingerprintInfoWithImage
                                 {
                                     FPImage = this.FPImage,
                                     FPInfoModel = new FingerprintInfoModel
                                     {
                                         FingerPrintImage = FingerPrintImage,
                                         Height = e.ImageInfo.Height,
                                         Width = e.ImageInfo.Width,
                                         Res = e.ImageInfo.Resolution
                                     }
                                 };
                             }));

            if (this.Mode == FingerprintMode.Identify && templateQuality > 0)
            {
                IsIdentifying = true;
                ScanResult = "Sufficient quality print attained.  Running identification.";
                ScanProgress = "Identifying Fingerprint...";
                // Identification runs on its own task because SetClient makes data-access calls
                // and sleeps before it shows the modal.
                Task identify = new Task(() =>
                {
                    // get matching Client based on Fingerprint. A failed call is shown in the
                    // modal, whose OK clears IsIdentifying.
                    try
                    {
                        this.SetClient();
                    }
                    catch (Exception ex)
                    {
                        ScanResult = ScanProgress = "Identification failed: " + ex.Message;
                        IsComplete = true;
                    }
                });

                identify.Start();
            }
            else if (this.Mode == FingerprintMode.Enroll && templateQuality > 0) 
            {
                // if you we're able to generate a good print we want to allow them to move onto the upload step.
                // we don't need to do anything (besides update the text) if the person scanned a bad fingerprint
                ScanResult = "Sufficient quality print attained.  You can now upload the fingerprint.";
            }
            else
            {
                // Reached whenever templateQuality is 0, which includes every scan whose status
                // was not Ready.
                ScanResult = "Sufficient quality of print has not yet been attained.  Please lift your finger off of the scanner.";
            }
        }

        // call into the logic layer for this
        private void SetClient()
        {
            // Runs on the identify task. It looks up the client by template and quality, fetches
            // the photo for a match and, in Identify mode, shows the result in the modal after a
            // pause.
            var client = DataAccess.Instance.IdentifyFingerprint(template, templateQuality);
            byte[] photo = null;

            if (client != null)
            {
                // A photo is fetched only for a match, so a non-null photo below implies client was
                // found.
                photo = DataAccess.Instance.GetClientPhoto(client.ClientId);
            }
            
            // this is leftover from the old code - this is how you set the found client for enroll/identify.
            if (client != null) UserSelectionVM.SelectedClient = client;

            if (this.Mode == FingerprintMode.Identify)
            {
                
                if (client != null)
                {
                    ScanProgress = String.Format("Existing client {0} {1} found.", client.FirstName, client.LastName);
                }
                else
                {
                    ScanProgress = "Could not match fingerprint to client.";
                }

                Thread.Sleep(2000); // putting this here so you can see something happen before the modal is dismissed.
                ScanResult = ScanProgress;
                IsComplete = true; // this turns on the modal
            }

            if (photo != null)
            {
                // The photo is assigned through the UI dispatcher, after the modal has already
                // been raised in Identify mode.
                App.Current.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new Action(
                        delegate()
                        {
                            UserSelectionVM.SelectedClient.Photo = photo;
                        }));
            }
        }

        /// <summary>
        /// Example: in Enroll mode with no client selected this returns false, so Scan stays
        /// disabled; in Identify mode only a running scan disables it.
        /// </summary>
        private bool CanScan()
        {
            return !IsScanning && (this.Mode == FingerprintMode.Identify || this.UserSelectionVM.IsClientSelected);
        }
        #endregion

        #region uploading

        /// <summary>
        /// IsUploading is set first so that CanUpload turns false and no second upload can start;
        /// only CompleteOK in Enroll mode clears it.
        /// </summary>
        private void Upload()
        {
            this.IsUploading = true;

            Task upload = new Task(() =>
            {
                // Uploads the template and quality from the latest good scan for the currently
                // selected client. A failed call is shown in the modal, whose OK clears IsUploading.
                try
                {
                    // Reads template and quality from the fields on the task thread; CompleteOK
                    // clears them only after the modal is dismissed.
                    DataAccess.Instance.RegisterFingerprint(this.UserSelectionVM.SelectedClient.ClientId, template, templateQuality);
                    ScanProgress = "Upload Complete.";
                }
                catch (Exception ex)
                {
                    ScanProgress = "Upload failed: " + ex.Message;
                }
                Thread.Sleep(2000); // putting this here so you can see something happen before the modal is dismissed.
                IsComplete = true; // this turns on the modal
            });

            upload.Start();
        }

        private bool CanUpload()
        {
            // An upload needs a selected client with a non-zero ClientId and a template with
            // quality above 0, which only a scan with Ready status provides.
            return !this.IsUploading &&
                this.UserSelectionVM.SelectedClient != null &&
                UserSelectionVM.SelectedClient.ClientId != 0 &&
                this.template != null &&
                this.templateQuality > 0;
        }

        #endregion

        #region Complete

        /// <summary>
        /// Dismisses the modal and drops the template, so a new scan is needed before another
        /// upload or identification, and the finger prompts resume.
        /// </summary>
        private void CompleteOK()
        {
            IsComplete = false; // hide the modal
            template = null;
            templateQuality = 0;

            // Enroll resets the whole screen, including the client search fields and the image.
            // Identify only clears IsIdentifying and keeps the matched client on display.
            if (Mode == FingerprintMode.Enroll)
            {
                ScanResult = "Select a client to start the enrollment process again.";
                IsUploading = false;
                UserSelectionVM.SelectedClient = null;
                UserSelectionVM.Found.Clear();
                UserSelectionVM.FirstName = null;
                UserSelectionVM.LastName = null;
                FPImage = null;
                FingerPrintImage = null;
            }
            else
            {
                IsIdentifying = false;
            }
        }

        #endregion
        /// <summary>
        /// Disposes the scanner only when ScanCommand has been read, and any exception from the
        /// dispose is discarded.
        /// </summary>
        public void Dispose()
        {
            if (scanCommand != null)
            {
                try
                {
                    scanner.Dispose();
                    scanner = null;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Converts the GDI+ Bitmap for WPF by encoding it as JPEG into memory and loading a
        /// BitmapImage from a copy of those bytes. The displayed image is therefore a lossy
        /// re-encode, while the raw bytes stay in FingerPrintImage.
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage GetImage(Bitmap dImg)
        {
            System.IO.MemoryStream ms = new MemoryStream();
            dImg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            var image = new System.Windows.Media.Imaging.BitmapImage();

            image.BeginInit();
            image.StreamSource = new System.IO.MemoryStream(ms.ToArray());
            image.EndInit();
            return image;
        }
    }
}
