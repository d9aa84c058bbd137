/*
 * Keeps an off-screen bitmap and a Graphics drawing into it. CreateGraphicsBuffer sizes the buffer
 * and must succeed before Graphics is drawn on, RenderGraphicsBuffer copies the bitmap onto a
 * target Graphics, and DeleteGraphicsBuffer frees both.
 */
namespace FensaLio.UI.Controls
{
    using System.Drawing;

    public class GraphicsBuffer
    {
        private Bitmap _bitmap;
        private Graphics _graphics;
        private int _height;
        private int _width;
        
        public Graphics Graphics
        {
            get
            {
                return this._graphics;
            }
        }
        
        public bool GraphicsBufferExists
        {
            get
            {
                return (this._graphics != null);
            }
        }
        
        public void RenderGraphicsBuffer(Graphics g)
        {
            if (this._bitmap != null)
            {
                // Copies the bitmap unscaled to the target's origin, using the size stored at
                // creation.
                g.DrawImage(this._bitmap, new Rectangle(0, 0, _width, _height), 0, 0, this._width, this._height, GraphicsUnit.Pixel);
            }
        }
        
        public GraphicsBuffer()
        {
            this._width = 0;
            this._height = 0;
        }
        
        public bool CreateGraphicsBuffer(Graphics g, int width, int height)
        {
            // The same non-zero size with an existing buffer reuses it, so repeated calls per
            // paint only reallocate after a resize.
            if ((width != 0) && (height != 0) && (width == this._width) && (height == this._height) && (this._graphics != null))
            {
                return true;
            }
            if (this._bitmap != null)
            {
                this._bitmap.Dispose();
                this._bitmap = null;
            }
            if (this._graphics != null)
            {
                this._graphics.Dispose();
                this._graphics = null;
            }
            // A zero width or height leaves no buffer and returns false, so Graphics is null
            // afterwards.
            if ((width == 0) || (height == 0))
            {
                return false;
            }
            this._width = width;
            this._height = height;
            this._bitmap = new Bitmap(width, height);
            this._graphics = Graphics.FromImage(this._bitmap);
            return true;
        }
        
        public GraphicsBuffer DeleteGraphicsBuffer()
        {
            if (this._bitmap != null)
            {
                this._bitmap.Dispose();
                this._bitmap = null;
            }
            if (this._graphics != null)
            {
                this._graphics.Dispose();
                this._graphics = null;
            }
            this._width = 0;
            this._height = 0;
            // Always returns null, so a caller can assign the result to its own reference to drop
            // the buffer.
            return null;
        }
    }
}
