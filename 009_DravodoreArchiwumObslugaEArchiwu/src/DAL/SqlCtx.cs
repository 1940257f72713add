using System;
using System.Data.SqlClient;

using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.DAL
{
    /// <summary>
    /// Moduł zawiera definicję klasy SqlCtx,służącej do wykonywania transakcji.
    /// </summary>
    public class SqlCtx : IDisposable
    {
        /// <summary>
        /// Objekt odpowiedzialny za połączenie z SQL-Server
        /// </summary>
        public SqlConnection Conn { get; set; }

        /// <summary>
        /// Objekt umożliwiający wykonywanie transakcji w obrębie bazy danych.
        /// </summary>
        public SqlTransaction Tran { get; set; }

        /// <summary>
        /// Obiekt klasy <see cref="DalInternals"/>
        /// </summary>
        public DalInternals Dal { get; set; }

        /// <summary>
        /// Konstruktor otwierający połączenie z podaniem adresu serwera i nazwy bazy
        /// oraz opcjonalnie uaktywniający transakcję.
        /// </summary>
        /// <param name="serwer">Adres serwera.</param>
        /// <param name="baza">Nazwa bazy.</param>
        /// <param name="startTransaction">True - transakcja uaktywniona.</param>
        public SqlCtx(string serwer, string baza, bool startTransaction = false)
        {
            // In design mode the constructor returns at once, leaving Dal, Conn and Tran null, and
            // Dispose then has nothing to release.
            if (Uzytki.DesignMode)
            {
                return;
            }
            Dal = new DalInternals();
            Conn = DalInternals.__UtworzConnUproszczony(serwer, baza);
            // The connection stays open for the life of this object, so the UzytkiDM helpers see
            // it open and leave it open. Only Dispose closes it.
            Conn.Open();

            if (startTransaction)
            {
                // Tran must be passed to every command run on Conn while it is pending, because
                // SqlClient rejects commands that do not carry it.
                Tran = Conn.BeginTransaction();
            }
        }


        /// <summary>
        /// Konstruktor klasy <see cref="SqlCtx"/>.
        /// </summary>
        /// <param name="connectionString">Ścieżka połączenia z bazą danych.</param>
        /// <param name="startTransaction">True-transakcja uaktywniona.</param>
        public SqlCtx(string connectionString, bool startTransaction = false)
        {
            if (Uzytki.DesignMode)
            {
                return;
            }
            Dal = new DalInternals();
            Conn = new SqlConnection(connectionString);
            Conn.Open();

            if (startTransaction)
            {
                Tran = Conn.BeginTransaction();
            }
        }


        /// <summary>
        /// Konstruktor otwierający domyślne połączenie z bazą danych.
        /// </summary>
        /// <param name="startTransaction">True-transakcja uaktywniona.</param>
        public SqlCtx(bool startTransaction = false)
        {
            if (Uzytki.DesignMode)
            {
                return;
            }
            {
                Dal = new DalInternals();
                Conn = DalInternals.__UtworzConn();
                Conn.Open();
            }
            if (startTransaction)
            {
                Tran = Conn.BeginTransaction();
            }
        }

        /// <summary>
        /// Metoda odpowiedzialna za uaktywnienie transakcji. Nie można rozpocząć transakcji gdy wartość parametru Tran nie jest pusta.
        /// </summary>
        internal void BeginTran()
        {
            // A connection holds only one transaction at a time, so a second start is refused here
            // with a clear message.
            if (Tran != null)
            {
                throw new ApplicationException("Błąd! Transakcja jest już rozpoczęta!");
            }
            Tran = Conn.BeginTransaction();
        }



        /// <summary>
        /// Metoda odpowiedzialna za zatwierdzenie transakcji
        /// </summary>
        public void Commit()
        {
            // Needs an active transaction. Clearing Tran lets BeginTran start a new one on the
            // same open connection.
            Tran.Commit();
            Tran.Dispose();
            Tran = null;
        }


        /// <summary>
        /// Destruktor
        /// </summary>
        ~SqlCtx()
        {
            // Finalizer path: managed objects may already be finalized, so they are not touched
            // and only the flag is set.
            Dispose(false);
        }

       
        /// <summary>
        /// Metoda odpowiedzialna za zwolnienie zajętych zasobów
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Metoda odpowiedzialna za wycofanie transakcji.
        /// </summary>
        internal void Rollback()
        {
            // Same precondition and reset as Commit.
            Tran.Rollback();
            Tran.Dispose();
            Tran = null;
        }


        #region IDisposable Members

        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing.
            if (!disposed)
            {
                if (disposing)
                {
                    if (Tran != null)
                    {
                        // Disposing an uncommitted transaction rolls it back, so work never passed
                        // to Commit is undone when the context is disposed.
                        Tran.Dispose();
                        Tran = null;
                    }
                    if (Conn != null)
                    {
                        Conn.Dispose();
                        Conn = null;
                    }
                }
                disposed = true;
            }
        }
        #endregion
    }
}
