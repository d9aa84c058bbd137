/*
 * Shows one of three images in a picture box, chosen by an off, error or ok state. The images sit
 * in an array indexed by the state's numeric value. State picks which image is displayed, while
 * the Image properties and SetImages replace entries. Assigning State updates the picture box only
 * when the value actually changes. SetImages redraws the current state's image at once, either
 * directly or through PerformSafely depending on the calling thread.
 */
using FensaLio.UI.CrossThread;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    public class Indicator : UserControl
    {
        public Indicator()
        {
            // The picture box must exist before State is assigned below, since the setter writes
            // into it.
            this.InitializeComponent();

            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Indicator));
            // Off and Error load the same resource, so the two states look alike until other
            // images are supplied.
            this._images[(int)IndicatorState.Off] = (System.Drawing.Image)resources.GetObject("ind_base_light_grey");
            this._images[(int)IndicatorState.Error] = (System.Drawing.Image)resources.GetObject("ind_base_light_grey");
            this._images[(int)IndicatorState.Ok] = (System.Drawing.Image)resources.GetObject("ind_base");

            // _state starts as Ok, so this assignment counts as a change and puts the Off image
            // into the picture box.
            State = IndicatorState.Off;
        }

        /// <summary>
        /// Holds one slot per IndicatorState, indexed by the enum's integer value (Off 0, Error 1,
        /// Ok 2).
        /// </summary>
        private Image[] _images = new Image[3];
        public Image ImageError
        {
            get
            {
                return _images[(int)IndicatorState.Error];
            }
            set
            {
                _images[(int)IndicatorState.Error] = value;
            }
        }

        public Image ImageOff
        {
            get
            {
                return _images[(int)IndicatorState.Off];
            }
            set
            {
                _images[(int)IndicatorState.Off] = value;
            }
        }

        public Image ImageOk
        {
            get
            {
                return _images[(int)IndicatorState.Ok];
            }
            set
            {
                _images[(int)IndicatorState.Ok] = value;
            }
        }

        private IndicatorState _state = IndicatorState.Ok;
        public IndicatorState State
        {
            get
            {
                return _state;
            }
            set
            {
                // Assigning the current state again does nothing. Images replaced through the
                // Image properties therefore appear only after a state change or a SetImages call.
                if (_state != value)
                {
                    _state = value;
                    ThreadUtil.SetPictureBoxImage(this.pbxImage, _images[(int)_state]);
                    this.Invalidate();
                }
            }
        }

        public void SetImages(Image imageOff, Image imageError, Image imageOk, bool performThreadSafe = true)
        {
            _images[(int)IndicatorState.Off] = imageOff;
            _images[(int)IndicatorState.Error] = imageError;
            _images[(int)IndicatorState.Ok] = imageOk;

            // Without the thread-safe path, or on the control's own thread, the picture box is
            // written directly; waiting for an unshown control to appear would block that thread.
            if (!performThreadSafe || !this.InvokeRequired)
            {
                this.pbxImage.Image = _images[(int)_state];
                this.Invalidate(false);
                return;
            }

            this.PerformSafely(() => {
                this.pbxImage.Image = _images[(int)_state];
                this.Invalidate(false);
            });
        }

        /// <summary>
        /// Member values double as indices into _images, so a new member needs a larger array.
        /// </summary>
        public enum IndicatorState
        {
            Off = 0,
            Error = 1,
            Ok = 2
        }

        // Code for the designer
        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbxImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxImage
            // 
            this.pbxImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxImage.Location = new System.Drawing.Point(0, 0);
            this.pbxImage.Name = "pbxImage";
            this.pbxImage.Size = new System.Drawing.Size(48, 48);
            this.pbxImage.TabIndex = 2;
            this.pbxImage.TabStop = false;
            // 
            // Indicator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pbxImage);
            this.Name = "Indicator";
            this.Size = new System.Drawing.Size(48, 48);
            ((System.ComponentModel.ISupportInitialize)(this.pbxImage)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components;
        private PictureBox pbxImage;

        #endregion
    }
}
