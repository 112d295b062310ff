/*
 * Wraps a concrete ident-media adapter that Connect picks by the configured adapter name, and
 * forwards each operation to it. Any exception is passed through ExceptionHelper.HandleException
 * before it is rethrown. Connect must run before any operation; until then each operation throws
 * an ObjectDisposedException, which is wrapped like any other. Create adds ticket printing to the
 * forwarded call and, on a device error, books a reversal of the same items before rethrowing.
 * Close and Dispose reach the wrapped client only when it is an ISocketClientAdapter.
 */
using System;
using System.Linq;
using System.IO;

using CALRETEC.DeviceUnits.Base;
using CALRETEC.macX.Interfaces.SocketClientAdapter.Kur;

namespace CALRETEC.macX.Interfaces.POS
{
    public class IdentMediaClientAdapter : BaseIdentMediaClientAdapter, IDisposable
    {
        static IdentMediaClientAdapter()
        {
            // The trace listener is added once per process, however many adapters are made, and
            // AutoFlush writes every trace line straight away.
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener("AppError.log"));
            System.Diagnostics.Trace.AutoFlush = true;
        }
        /// <summary>
        /// Null until Connect sets it; Connect replaces it, and neither Close nor Dispose clears
        /// it.
        /// </summary>
        private IIdentMediaClientAdapter _adapter = null;

        /// <summary>
        /// Set by Dispose(bool) so that a second Dispose, or the finalizer, does nothing; the
        /// operations check _adapter, not this flag.
        /// </summary>
        private bool _disposed = false;


        #region IIdentMediaClientAdapter Members

        public override int CashDescNo
        {
            get
            {
                // Before Connect _adapter is null, so reading this throws NullReferenceException
                // instead of ObjectDisposedException.
                return _adapter.CashDescNo;
            }
        }

        /// <summary>
        /// A DeviceUnitException anywhere in the try, whether from the adapter call or from
        /// printing, leads to a reversal of the whole booking; other exceptions are only wrapped
        /// and rethrown.
        /// </summary>
        public override IdentMediaResult Create(IdentMediaParam parameter)
        {
            IdentMediaResult r = null;
            try
            {
                // _adapter is null until Connect runs, so calling before Connect also ends up
                // here.
                if (_adapter == null) throw new ObjectDisposedException("IdentMediaClientAdapter");
                r = _adapter.Create(parameter);

                // The base PrintTickets skips printing when no ticket printer is set up or the
                // result's Status is not 0, so r is returned even when nothing was printed.
                if (parameter.PrintTickets)
                    PrintTickets(r, _adapter.CashDescNo);

                return r;
            }
            catch (DeviceUnitException ex)
            {
                foreach (IdentMediaItemDescription item in parameter.Items)
                {
                    // The caller's items are changed in place (3 becomes -3) and set back below,
                    // so a retry with the same parameter books the same quantities.
                    item.Quantity = item.Quantity * -1;
                }
                try
                {
                    // This goes through this class's own Reverse, so a failed reversal is wrapped
                    // and thrown there. That exception then leaves this catch block in place of
                    // the original one, once the finally has restored the quantities.
                    Reverse(parameter);
                }
                finally
                {
                    foreach (IdentMediaItemDescription item in parameter.Items)
                        item.Quantity = item.Quantity * -1;
                }
                // Reached only when the reversal returned, so the caller gets the wrapped printer
                // or device error.
                throw ExceptionHelper.HandleException(ex);                               
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// Renew, Reverse, GetUsages and ChangeValidationPeriod only forward to the wrapped
        /// adapter, and none of them prints tickets.
        /// </summary>
        public override IdentMediaResult Renew(IdentMediaParam parameter)
        {
            try
            {
                if (_adapter == null) throw new ObjectDisposedException("IdentMediaClientAdapter");
                return _adapter.Renew(parameter);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }

        public override IdentMediaResult Reverse(IdentMediaParam parameter)
        {
            try
            {
                if (_adapter == null) throw new ObjectDisposedException("IdentMediaClientAdapter");
                return _adapter.Reverse(parameter);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }

        public override IdentMediaResult GetUsages(IdentMediumUsageQuery query)
        {
            try
            {
                if (_adapter == null) throw new ObjectDisposedException("IdentMediaClientAdapter");
                return _adapter.GetUsages(query);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }

        public override IdentMediaResult ChangeValidationPeriod(ChangeValidationPeriodParam param)
        {
            try
            {
                if (_adapter == null) throw new ObjectDisposedException("IdentMediaClientAdapter");
                return _adapter.ChangeValidationPeriod(param);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }

        #endregion

        #region Connection
        /// <summary>
        /// The connection arguments reach only a socket client; an adapter that is not an
        /// ISocketClientAdapter is used as it was created, and they are ignored.
        /// </summary>
        public void Connect(string server, int port, int cashDeskNo, string sourceId, string systemId)
        {
            try
            {
                // A new client replaces any earlier one, which is closed first.
                var earlier = _adapter as ISocketClientAdapter;
                if (earlier != null)
                    earlier.Dispose();
                _adapter = this.GetIdentMediaClientAdapter();
                var sca = _adapter as ISocketClientAdapter;
                if(sca != null)
                    sca.Connect(server, port, cashDeskNo, sourceId, systemId);
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// Reads the configured name on each call, so a changed setting takes effect at the next
        /// Connect. A null name throws NullReferenceException from Equals, which Connect wraps just
        /// like the unknown-name case.
        /// </summary>
        private IIdentMediaClientAdapter GetIdentMediaClientAdapter()
        {
            string adapter = Configuration.Adapter;

            // The comparison is case-sensitive; any other spelling or adapter throws.
            if (adapter.Equals("KurTCPClient"))
                return new CALRETEC.macX.Interfaces.SocketClientAdapter.Kur.KurTCPClient();
            if (adapter.Equals("DummyIdentMediaClientAdapter"))
                return new DummyIdentMediaClientAdapter();
            throw new InvalidOperationException(string.Format("Unbekannter Adapter {0}. Bitte Registryeintrag kontrollieren.", adapter));
        }

        /// <summary>
        /// Close leaves _adapter set, so later calls still go to the closed client.
        /// </summary>
        public void Close()
        {
            // Close does not set _disposed, so a later Dispose still disposes the client.
            if (_adapter != null)
            {
                var sca = _adapter as ISocketClientAdapter;
                if (sca != null)
                {
                    sca.Close();
                }                
            }
                
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The finalizer passes false, so it only marks the object disposed and leaves the wrapped
        /// client untouched, since that client may already have been finalized.
        /// </summary>
        ~IdentMediaClientAdapter()
        {
            Dispose(false);
        }
        protected virtual void Dispose(bool disposing)
        {

            if (this._disposed) return;

            if (disposing)
            {
                //Free other state (managed objects).
                if (_adapter != null)
                {
                    var sca = _adapter as ISocketClientAdapter;
                    if (sca != null)
                    {
                        // Only a socket client gets a Dispose call here; a wrapped adapter of any
                        // other kind is left as it is.
                        sca.Dispose();
                    }
                }
            }
            _disposed = true;
        }

        #endregion
    }
}
