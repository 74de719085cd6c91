#pragma warning disable CS0168, IDE0059, IDE0060

namespace PosClient.ViewModel
{
    using PosClient.Common;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows;

    public partial class PrintViewModel : BaseViewModel.PosViewModelBase
    {
        /// <summary>
        /// This holds the path for one print job. PrintPage matches the PrintPageEventHandler
        /// signature, so it can be attached to PrintDocument.PrintPage.
        /// </summary>
        private sealed class PageImagePrintState
        {
            public string ImagePath;

            /// <summary>
            /// The image is stretched to 150×150 regardless of its aspect ratio. In the default
            /// printer units of 1/100 inch, that makes it 1.5 inches square at the page origin.
            /// </summary>
            internal void PrintPage(object e, PrintPageEventArgs f)
            {
                // Explicitly dispose of the image after usage
                Image image = Image.FromFile(ImagePath); // Load image from path
                // Image.FromFile keeps the file open for the image's whole lifetime, so the pixels
                // are copied into a new Bitmap that does not depend on the file.
                Image bitmap = new Bitmap(image);        // Create a copy of the image (no locking reference)
                // This must come after the copy. Disposing first would leave nothing to copy, and
                // skipping it keeps the file locked after printing.
                image.Dispose();                         // Dispose of original image to release file lock

                // Draw the loaded image on the print graphics
                f.Graphics.DrawImage(bitmap, 0, 0, 150, 150); // Draw image at (0,0) with a fixed size
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// This behaves the same as PageImagePrintState: it loads, copies, releases the file, then
        /// draws at 150×150.
        /// </summary>
        private sealed class QrCodePrintJob80
        {
            public string ImagePath;

            internal void PrintPage(object e, PrintPageEventArgs f)
            {
                // Explicitly dispose of the image after usage
                Image image = Image.FromFile(ImagePath); // Load image from path
                Image bitmap = new Bitmap(image);        // Create a copy of the image (no locking reference)
                image.Dispose();                         // Dispose of original image to release file lock

                // Draw the loaded image on the print graphics
                f.Graphics.DrawImage(bitmap, 0, 0, 150, 150); // Draw image at (0,0) with a fixed size
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// This has the same load, copy and release sequence as the classes above.
        /// </summary>
        private sealed class FileImagePrintState
        {
            public string ImagePath;

            internal void PrintPage(object e, PrintPageEventArgs f)
            {
                // Ensure the image loads without locking the file
                Image image = Image.FromFile(ImagePath);
                Image bitmap = new Bitmap(image);
                image.Dispose(); // Dispose of original image to release file lock

                // Draw the image on the print page
                f.Graphics.DrawImage(bitmap, 0, 0, 150, 150);
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// This has the same load, copy and release sequence as the classes above.
        /// </summary>
        private sealed class ImagePathPrintState
        {
            public string ImagePath;

            internal void PrintPage(object e, PrintPageEventArgs f)
            {
                // Ensure the image loads without locking the file
                Image image = Image.FromFile(ImagePath);
                Image bitmap = new Bitmap(image);
                image.Dispose(); // Dispose of original image to release file lock

                // Draw the image on the print page
                f.Graphics.DrawImage(bitmap, 0, 0, 150, 150);
                bitmap.Dispose();
            }
        }
    }
}
