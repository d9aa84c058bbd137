/*
 * Base for controllers that pair a WinForms control with a model and expose an abstract Refresh
 * that subclasses implement.
 */
using System;
using System.Windows.Forms;
using FensaLio.UI.Views.Models;

namespace FensaLio.UI.Views.Controllers
{
    public abstract class ControllerBase
    {
        #region fields
        Control _view;
        #endregion fields

        #region properties

        public Models.Model Model { get; set; }
        public Control View
        {
            get
            {
                return _view;
            }
            set
            {
                // Reading Handle forces the native window handle to be created as soon as the view
                // is assigned; a null view throws here.
                _view = value;
                // ReSharper disable once UnusedVariable
                IntPtr createHandle = _view.Handle;
            }
        }

        #endregion properties

        #region methods

        public abstract void Refresh();

        #endregion methods
    }
}
