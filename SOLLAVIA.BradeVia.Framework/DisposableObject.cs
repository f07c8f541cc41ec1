/*
 * Implements the dispose pattern: the public Dispose forwards to the virtual Dispose(bool), which
 * subclasses override to release their own resources.
 */
using System;

namespace SOLLAVIA.BradeVia.Framework
{
    public class DisposableObject : IDisposable
    {
        private bool _isDisposed;

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The public Dispose always passes true here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this._isDisposed == false)
            {
                this._isDisposed = true;
            }
        }
    }
}
