using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FensaLio.UI.Controls
{
    /// <summary>
    /// A stack of category buttons, each ButtonHeight high, painted by OutlookBarButton.PaintButton.
    /// The bar sizes its height to its visible buttons, keeping its bottom edge, tracks the button
    /// under the mouse, selects a button on click and raises Click with it.
    /// </summary>
    public class OutlookBar : Control
    {
        public delegate void ButtonClickEventHandler(object sender, ButtonClickEventArgs e);

        public class ButtonClickEventArgs : EventArgs
        {
            public ButtonClickEventArgs(OutlookBarButton selectedButton)
            {
                SelectedButton = selectedButton;
            }

            public OutlookBarButton SelectedButton { get; private set; }
        }

        /// <summary>
        /// The bar's buttons. Show and Hide find a button by its ResourceKey.
        /// </summary>
        public class OutlookBarButtonCollection : Collection<OutlookBarButton>
        {
            private readonly OutlookBar _bar;

            internal OutlookBarButtonCollection(OutlookBar bar)
            {
                _bar = bar;
            }

            public void Show(string key)
            {
                SetVisible(key, true);
            }

            public void Hide(string key)
            {
                SetVisible(key, false);
            }

            protected override void InsertItem(int index, OutlookBarButton item)
            {
                item.Parent = _bar;
                base.InsertItem(index, item);
                _bar.LayoutButtons();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                _bar.LayoutButtons();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                _bar.SelectedButton = null;
                _bar.LayoutButtons();
            }

            private void SetVisible(string key, bool visible)
            {
                foreach (OutlookBarButton button in this.Where(b => b.ResourceKey == key))
                {
                    button.Visible = visible;
                }
                _bar.LayoutButtons();
            }
        }

        private int _buttonHeight = 30;
        private OutlookBarButton _selectedButton;
        private OutlookBarButton _hoverButton;

        public OutlookBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
            Buttons = new OutlookBarButtonCollection(this);
            GradientButtonNormalLight = Color.WhiteSmoke;
            GradientButtonNormalDark = Color.LightGray;
            GradientButtonHoverLight = Color.DarkGray;
            GradientButtonHoverDark = Color.Gray;
            GradientButtonSelectedLight = Color.Gray;
            GradientButtonSelectedDark = Color.DimGray;
        }

        public new event ButtonClickEventHandler Click;

        public OutlookBarButtonCollection Buttons { get; private set; }

        public int ButtonHeight
        {
            get { return _buttonHeight; }
            set
            {
                _buttonHeight = value;
                LayoutButtons();
            }
        }

        public Color GradientButtonHoverDark { get; set; }
        public Color GradientButtonHoverLight { get; set; }
        public Color GradientButtonNormalDark { get; set; }
        public Color GradientButtonNormalLight { get; set; }
        public Color GradientButtonSelectedDark { get; set; }
        public Color GradientButtonSelectedLight { get; set; }

        public OutlookBarButton SelectedButton
        {
            get { return _selectedButton; }
            set
            {
                _selectedButton = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The visible button at a point of the bar, or null.
        /// </summary>
        public OutlookBarButton HitTest(Point point)
        {
            int index = point.Y / _buttonHeight;
            var visible = Buttons.Where(b => b.Visible).ToList();
            return point.Y >= 0 && index < visible.Count ? visible[index] : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A bar of 2 pixels or less leaves its buttons no width to paint a gradient in.
            if (Width <= 2)
            {
                return;
            }
            int y = 0;
            foreach (OutlookBarButton button in Buttons.Where(b => b.Visible))
            {
                button.PaintButton(e.Graphics, 0, y, button == _selectedButton, button == _hoverButton);
                y += _buttonHeight;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHover(HitTest(e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHover(null);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            OutlookBarButton button = HitTest(e.Location);
            if (button == null || !button.Enabled)
            {
                return;
            }
            SelectedButton = button;
            var handler = Click;
            if (handler != null)
            {
                handler(this, new ButtonClickEventArgs(button));
            }
        }

        internal void LayoutButtons()
        {
            int height = Buttons.Count(b => b.Visible) * _buttonHeight;
            if (height != Height)
            {
                // The bottom edge stays put, so Top is already final when SizeChanged is raised.
                SetBounds(Left, Bottom - height, Width, height);
            }
            Invalidate();
        }

        private void SetHover(OutlookBarButton button)
        {
            if (_hoverButton != button)
            {
                _hoverButton = button;
                Invalidate();
            }
        }
    }
}
