/*
 * Writes START and ENDS trace lines through TSDebug for the method that creates the object. Each
 * constructor reads stack frame 1, which is the caller, so the method name need not be passed in.
 * The ENDS line comes from the finalizer, so it appears only when the garbage collector finalizes
 * the object, possibly long after the method has returned.
 */
using System;
using System.Diagnostics;
using FensaLio.Common;

namespace FensaLio.Logging
{
    [Serializable]
    public class Tracer
    {
        #region Variables

        string _filename;
        string _methodname;
        #endregion Variables

        #region Constructors

        public Tracer()
        {
            System.Diagnostics.StackFrame sf;
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
            sf               = st.GetFrame( 1 );
            // The StackTrace is built without file information, so GetFileName can return null
            // here.
            _filename        = sf.GetFileName();
            _methodname      = sf.GetMethod().Name;
            TSDebug.WriteLine( "{0}.{1} START", _filename, _methodname );
        }

        public Tracer( string text )
        {
            System.Diagnostics.StackFrame sf;
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
            sf               = st.GetFrame( 1 );
            _filename        = sf.GetFileName();
            _methodname      = sf.GetMethod().Name;
            // Same as the parameterless constructor, with caller-supplied text appended to the
            // START line.
            TSDebug.WriteLine( "{0}.{1} START: {2}", _filename, _methodname, text );
        }
        #endregion Constructors

        #region Functions

        ~Tracer()
        {
            TSDebug.WriteLine( "{0}.{1} ENDS (may be delayed)", _filename, _methodname );
        }
        #endregion Functions
    }
}
