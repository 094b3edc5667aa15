/*
 * Holds the bindable state of one scanned-document entry: the chosen document type, its expiration
 * date, a caption and the scanned image, along with the list of document types to choose from.
 * Most setters raise PropertyChanged only when the value differs. ScanImage and DocumentTypes are
 * exceptions: they store the value without any notification, so a view bound to them won't see a
 * replacement. The constructor does nothing, so the collection and image start as null until
 * assigned.
 */
using System;
using System.Collections.ObjectModel;
using PelvoRix.DesktopClient.Common.Model;
using PelvoRix.DesktopClient.Common.Service;

namespace PelvoRix.DesktopClient.ViewModels
{
    class ScanViewGridModel : ViewModelBase
    {
        /// <summary>
        /// Backing store for DocumentTypes. The public property's setter writes here, while this
        /// property's own setter is private.
        /// </summary>
        public ObservableCollection<PelvoRix.DesktopClient.Common.Model.DocumentTypeModel> documentTypes { get; private set; }
        public ImageList scanImage;
        private PelvoRix.DesktopClient.Common.Model.DocumentTypeModel selectedDocumentType = null;
        /// <summary>
        /// Starts at DateTime.MinValue until a date is set.
        /// </summary>
        private DateTime expirationDate;

        public UserSelectionViewModel UserSelectionVM { get; private set; }
        
        public DateTime ExpirationDate
        {
           get
            {
                return expirationDate;
            }

            set
            {
                if (expirationDate != value)
                {
                    expirationDate = value;
                    this.OnPropertyChanged("ExpirationDate");
                }
            }
        }

        public PelvoRix.DesktopClient.Common.Model.DocumentTypeModel SelectedDocumentType
        {
            get
            {
                return selectedDocumentType;
            }

            set
            {
                // Compares by reference, so choosing another instance with the same content still
                // raises a change.
                if (selectedDocumentType != value)
                {
                    selectedDocumentType = value;
                    this.OnPropertyChanged("SelectedDocumentType");

                }
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a binding shows a blank caption.
        /// </summary>
        private string documentCaption = string.Empty;

        public string DocumentCaption
        {
            get
            {
                return documentCaption;
            }

            set
            {
                if (documentCaption != value)
                {
                    documentCaption = value;
                    this.OnPropertyChanged("DocumentCaption");
                }
            }
        }

        public ImageList ScanImage
        {
            get
            {
                return scanImage;
            }

            set
            {
                // Stores the image without raising PropertyChanged.
                scanImage = value;
            }

        }

        public ObservableCollection<PelvoRix.DesktopClient.Common.Model.DocumentTypeModel> DocumentTypes
        {
            get
            {
                return documentTypes;
            }

            set
            {
                // Replaces the collection without raising PropertyChanged; changes within the same
                // collection are still reported by ObservableCollection itself.
                documentTypes = value;
            }

        }

        public ScanViewGridModel()
        {
        }
    }   
}
