/*
 * Hands out freshly built OLE DB table adapters for the DSRinge, DSLSS, DSKolben and DSPM data
 * sets, all wired to one static connection. Callers set Connection first, then read an adapter
 * property. The getter calls a private Get method, or builds the adapter inline, which creates the
 * adapter, passes it the current connection, and applies extra setup for some adapter types. There
 * are two kinds of extra setup. InjectIdentityOnInsert hooks RowUpdated so that after a successful
 * insert the new identity value is written into the row's PK column. ReplaceDecimalParameter
 * retypes Decimal command parameters as Double. The connection field and the re-entry flag are
 * static, so every caller and every adapter shares them.
 */
using System;
using System.Collections.Generic;
using obverel.brilator.ProduktManager.DAL;
using System.Data.OleDb;
using obverel.brilator.ProduktManager.Components.Kolben.DAL;
using obverel.brilator.ProduktManager.DAL.LS;
using DSLSSTableAdapters = obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters;
using obverel.brilator.ProduktManager.DAL.DSPMTableAdapters;

namespace obverel.brilator.ProduktManager.DAL
{
    /// <summary>
    /// f&#252;r die TableAdapter muss im Assistenten die Funktion "geplante Aktualisierung" deaktiviert werden, damit
    /// die Änderungen beim generieren keine Fehler erzeugen (News.Text hat bspw. den Typ string und der Parameter ebenfalls)
    /// </summary>
    internal class TableAdapterManager2
    {
		/// <summary>
		/// For internal use only.
		/// </summary>
		private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(
			System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The one connection handed to every adapter this class builds. It stays null until a
        /// caller assigns Connection. Adapters requested before that receive null.
        /// </summary>
        private static OleDbConnection _connection = null;


        /// <summary>
        /// Connection used by every table adapter
        /// </summary>
        public static OleDbConnection Connection
        {
            get
            {
                // Returns the stored reference as it is. No connection is opened or created here.
                return _connection;
            }
            set
            {
                // The value is read when each adapter is built. Set it before requesting adapters,
                // because an adapter built earlier already holds whatever connection was current
                // at that moment.
                _connection = value;
            }
        }



        /// <summary>
        /// Gets a new instance of UebermassXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.UebermassXTableAdapter UebermassXTableAdapter
        {
            get
            {
                // Each read constructs a new adapter, so two reads give two separate objects.
                // Hooks and parameter changes made on one are not present on the other. This
                // adapter goes through the Decimal-to-Double rewrite.
                return GetUebermassXTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of HerstellerXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.HerstellerXTableAdapter HerstellerXTableAdapter
        {
            get
            {
                // A plain adapter. It gets the shared connection and no other setup.
                return GetHerstellerXTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of RingsatzUebermassXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RingsatzUebermassXTableAdapter RingsatzUebermassXTableAdapter
        {
            get
            {
                // Receives only the connection. Its Decimal parameters, if it has any, are left
                // untouched.
                return GetRingsatzUebermassXTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of RingXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RingXTableAdapter RingXTableAdapter
        {
            get
            {
                // This adapter gets the identity hook, so inserted rows get their PK filled in
                // from the database after Update.
                return GetRingXTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of RingsatzRingXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RingsatzRingXTableAdapter RingsatzRingXTableAdapter
        {
            get
            {
                // Built with the Decimal-to-Double parameter rewrite applied.
                return GetRingsatzRingXTableAdapter();
            }
        }



        /// <summary>
        /// Gets a new instance of RingsatzXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RingsatzXTableAdapter RingsatzXTableAdapter
        {
            get
            {
                return GetRingsatzXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of BasisXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.BasisXTableAdapter BasisXTableAdapter
        {
            get
            {
                // This is one of two adapters that get both extra setups: the identity hook for
                // inserts and the Decimal-to-Double rewrite.
                return GetBasisXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of QAppBasisTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.QAppBasisTableAdapter QAppBasisTableAdapter
        {
            get
            {
                // Its parameters are rewritten from Decimal to Double, but it gets no identity
                // hook.
                return GetQAppBasisTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of RingsatzReihenfolgeXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RingsatzReihenfolgeXTableAdapter RingsatzReihenfolgeXTableAdapter
        {
            get
            {
                // Connection only, with no parameter or event changes.
                return GetRingsatzReihenfolgeXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of DBVersionXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.DBVersionXTableAdapter DBVersionXTableAdapter
        {
            get
            {
                // Connection only. The returned adapter runs with its generated commands
                // unchanged.
                return GetDBVersionXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of KundenVersionXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.KundenVersionXTableAdapter KundenVersionXTableAdapter
        {
            get
            {
                return GetKundenVersionXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of RegionXTableAdapter with the proper connection.
        /// </summary>
        public static DSRingeTableAdapters.RegionXTableAdapter RegionXTableAdapter
        {
            get
            {
                return GetRegionXTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of LagerschaleXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.LagerschaleXTableAdapter LagerschaleTableAdapter
        {
            get
            {
                // Its parameters are rewritten to Double before the adapter is handed out.
                return GetLagerschaleTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of QAppLagerschalensatzXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.QAppLagerschalensatzXTableAdapter QAppLagerschalensatzTableAdapter
        {
            get
            {
                // Connection only. Unlike several adapters from the same DSLSS data set, it keeps
                // its Decimal parameter types.
                return GetQAppLagerschalensatzTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of LSLagerschalenSatzMotorXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.LSLagerschalenSatzMotorXTableAdapter LSLagerschalenSatzMotorTableAdapter
        {
            get
            {
                return GetLSLagerschalenSatzMotorTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of LSMotorXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.LSMotorXTableAdapter LSMotorTableAdapter
        {
            get
            {
                // Goes through the Decimal-to-Double rewrite.
                return GetLSMotorTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of LSTypXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.LSTypXTableAdapter LSTypTableAdapter
        {
            get
            {
                return GetLSTypTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of LSUebermassXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.LSUebermassXTableAdapter LSUebermassXTableAdapter
        {
            get
            {
                // Goes through the Decimal-to-Double rewrite.
                return GetLSUebermassXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of QAppUebermassLSSXTableAdapter with the proper connection.
        /// </summary>
        public static DSLSSTableAdapters.QAppUebermassLSSXTableAdapter QAppUebermassLSSTableAdapter
        {
            get
            {
                return GetQAppUebermassLSSTableAdapter();
            }
        }


        /// <summary>
        /// Gets a new instance of LagerschalenSatzXTableAdapter with the proper connection.
        /// </summary>
        public static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LagerschalenSatzXTableAdapter LagerschalenSatzTableAdapter
        {
            get
            {
                // Connection only.
                return GetLagerschalenSatzTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of LSSLSUebermassXTableAdapter with the proper connection.
        /// </summary>
        public static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter LSSLSUebermassXTableAdapter
        {
            get
            {
                return GetLSSLSUebermassXTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of QAppLSSMotorenXTableAdapter with the proper connection.
        /// </summary>
        public static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.QAppLSSMotorenXTableAdapter QAppLSSMotorenTableAdapter
        {
            get
            {
                // Goes through the Decimal-to-Double rewrite.
                return GetQAppLSSMotorenTableAdapter();
            }
        }

        /// <summary>
        /// Exposes an adapter from the DSLSS data set. Each read builds a new one through the
        /// method below.
        /// </summary>
        public static DSLSSTableAdapters.LSMotorNeuTableAdapter LSMotorNeuTableAdapter
        {
            get
            {
                return GetLSMotorNeuTableAdapter();
            }
        }



        /// <summary>
        /// Builds the adapter with the shared connection and applies no further setup.
        /// </summary>
        private static DSLSSTableAdapters.LSMotorNeuTableAdapter GetLSMotorNeuTableAdapter()
        {
            DSLSSTableAdapters.LSMotorNeuTableAdapter ta = new obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSMotorNeuTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// Gets a new instance of KOMotorTableAdapter with the proper connection.
        /// </summary>
        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorTableAdapter KOMotorTableAdapter
        {
            get
            {
                return GetKOMotorTableAdapter();
            }
        }

        /// <summary>
        /// Gets a new instance of QAPPKOMotorenTableAdapter with the proper connection.
        /// </summary>
        public static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenTableAdapter QAPPKOMotorenTableAdapter
        {
            get
            {
                return GetQAPPKOMotorenTableAdapter();
            }
        }




        /// <summary>
        /// Every private Get method follows this pattern. It constructs the adapter, assigns the
        /// static connection, optionally applies the extra setup, and returns the adapter. None of
        /// them caches the result.
        /// </summary>
        private static DSRingeTableAdapters.KundenVersionXTableAdapter GetKundenVersionXTableAdapter()
        {
            DSRingeTableAdapters.KundenVersionXTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters.KundenVersionXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        private static DSRingeTableAdapters.DBVersionXTableAdapter GetDBVersionXTableAdapter()
        {
            DSRingeTableAdapters.DBVersionXTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters.DBVersionXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// Connection only. Its commands keep their generated parameter types.
        /// </summary>
        private static DSRingeTableAdapters.RingsatzReihenfolgeXTableAdapter GetRingsatzReihenfolgeXTableAdapter()
        {
            DSRingeTableAdapters.RingsatzReihenfolgeXTableAdapter ta =
                new obverel.brilator.ProduktManager.DAL.DSRingeTableAdapters.RingsatzReihenfolgeXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// The identity hook and the parameter rewrite touch separate parts of the adapter: an
        /// event subscription and the commands' parameters. Their order does not matter, and both
        /// are done before the caller sees the adapter.
        /// </summary>
        private static DSRingeTableAdapters.BasisXTableAdapter GetBasisXTableAdapter()
        {
            DSRingeTableAdapters.BasisXTableAdapter ta = new DSRingeTableAdapters.BasisXTableAdapter();
            ta.Connection = _connection;
            // Subscribes the RowUpdated handler once on this new instance. Reading the property
            // twice gives two adapters with one subscription each.
            InjectIdentityOnInsert(ta);
            // Passing the adapter here requires its type to implement IAdapterHelper, which
            // supplies the underlying OleDbDataAdapter.
            ReplaceDecimalParameter(ta);
            return ta;
        }

        /// <summary>
        /// The rewrite is applied without the identity hook, so inserts through this adapter leave
        /// PK as it was.
        /// </summary>
        private static DSRingeTableAdapters.QAppBasisTableAdapter GetQAppBasisTableAdapter()
        {
            DSRingeTableAdapters.QAppBasisTableAdapter ta = new DSRingeTableAdapters.QAppBasisTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }


        private static DSRingeTableAdapters.RingsatzXTableAdapter GetRingsatzXTableAdapter()
        {
            DSRingeTableAdapters.RingsatzXTableAdapter ta = new DSRingeTableAdapters.RingsatzXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        private static DSRingeTableAdapters.RingsatzRingXTableAdapter GetRingsatzRingXTableAdapter()
        {
            DSRingeTableAdapters.RingsatzRingXTableAdapter ta = new DSRingeTableAdapters.RingsatzRingXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        private static DSRingeTableAdapters.UebermassXTableAdapter GetUebermassXTableAdapter()
        {
            DSRingeTableAdapters.UebermassXTableAdapter ta = new DSRingeTableAdapters.UebermassXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        /// <summary>
        /// Identity hook only. This adapter's Decimal parameters are not changed.
        /// </summary>
        private static DSRingeTableAdapters.RingXTableAdapter GetRingXTableAdapter()
        {
            DSRingeTableAdapters.RingXTableAdapter ta = new DSRingeTableAdapters.RingXTableAdapter();
            ta.Connection = _connection;
            // After an Update inserts rows, the handler below reads each new key back into the
            // row's PK column.
            InjectIdentityOnInsert(ta);
            return ta;
        }

        /// <summary>
        /// Connection only.
        /// </summary>
        private static DSRingeTableAdapters.HerstellerXTableAdapter GetHerstellerXTableAdapter()
        {
            DSRingeTableAdapters.HerstellerXTableAdapter ta = new DSRingeTableAdapters.HerstellerXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        private static DSRingeTableAdapters.RingsatzUebermassXTableAdapter GetRingsatzUebermassXTableAdapter()
        {
            DSRingeTableAdapters.RingsatzUebermassXTableAdapter ta = new DSRingeTableAdapters.RingsatzUebermassXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        private static DSRingeTableAdapters.RegionXTableAdapter GetRegionXTableAdapter()
        {
            DSRingeTableAdapters.RegionXTableAdapter ta = new DSRingeTableAdapters.RegionXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }


        private static DSLSSTableAdapters.QAppLagerschalensatzXTableAdapter GetQAppLagerschalensatzTableAdapter()
        {
            DSLSSTableAdapters.QAppLagerschalensatzXTableAdapter ta = new DSLSSTableAdapters.QAppLagerschalensatzXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static DSLSSTableAdapters.LagerschaleXTableAdapter GetLagerschaleTableAdapter()
        {
            DSLSSTableAdapters.LagerschaleXTableAdapter ta = new DSLSSTableAdapters.LagerschaleXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        private static DSLSSTableAdapters.LSLagerschalenSatzMotorXTableAdapter GetLSLagerschalenSatzMotorTableAdapter()
        {
            DSLSSTableAdapters.LSLagerschalenSatzMotorXTableAdapter ta = new DSLSSTableAdapters.LSLagerschalenSatzMotorXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static DSLSSTableAdapters.LSMotorXTableAdapter GetLSMotorTableAdapter()
        {
            DSLSSTableAdapters.LSMotorXTableAdapter ta = new DSLSSTableAdapters.LSMotorXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        private static DSLSSTableAdapters.LSTypXTableAdapter GetLSTypTableAdapter()
        {
            DSLSSTableAdapters.LSTypXTableAdapter ta = new DSLSSTableAdapters.LSTypXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static DSLSSTableAdapters.LSUebermassXTableAdapter GetLSUebermassXTableAdapter()
        {
            DSLSSTableAdapters.LSUebermassXTableAdapter ta = new DSLSSTableAdapters.LSUebermassXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        private static DSLSSTableAdapters.QAppUebermassLSSXTableAdapter GetQAppUebermassLSSTableAdapter()
        {
            DSLSSTableAdapters.QAppUebermassLSSXTableAdapter ta = new DSLSSTableAdapters.QAppUebermassLSSXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }


        /// <summary>
        /// Connection only.
        /// </summary>
        private static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LagerschalenSatzXTableAdapter GetLagerschalenSatzTableAdapter()
        {
            obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LagerschalenSatzXTableAdapter ta = new obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LagerschalenSatzXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        private static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter GetLSSLSUebermassXTableAdapter()
        {
            obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter ta = new obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.LSSLSUebermassXTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        private static obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.QAppLSSMotorenXTableAdapter GetQAppLSSMotorenTableAdapter()
        {
            obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.QAppLSSMotorenXTableAdapter ta = new obverel.brilator.ProduktManager.DAL.LS.DSLSSTableAdapters.QAppLSSMotorenXTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        /// <summary>
        /// From here on, the DSKolben adapters mostly go through the Decimal-to-Double rewrite. The
        /// exceptions are KOMotorFahrzeug and QAPPKOAssemblies, which receive only the connection.
        /// </summary>
        private static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorTableAdapter GetKOMotorTableAdapter()
        {
            obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenTableAdapter GetQAPPKOMotorenTableAdapter()
        {
            obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        /// <summary>
        /// Each read builds a new adapter through the method below.
        /// </summary>
        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOUebermassTableAdapter KOUebermassTableAdapter
        {
            get
            {
                return GetKOUebermassTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOUebermassTableAdapter GetKOUebermassTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOUebermassTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOUebermassTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenUebermassTableAdapter KOKolbenUebermassTableAdapter
        {
            get
            {
                return GetKOKolbenUebermassTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenUebermassTableAdapter GetKOKolbenUebermassTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenUebermassTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenUebermassTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter QAPPKOMotorenKolbenTableAdapter
        {
            get
            {
                return GetQAPPKOMotorenKolbenTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter GetQAPPKOMotorenKolbenTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOMotorenKolbenTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenTableAdapter KOKolbenTableAdapter
        {
            get
            {
                return GetKOKolbenTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenTableAdapter GetKOKolbenTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOKolbenUebermassTableAdapter QAPPKOKolbenUebermassTableAdapter
        {
            get
            {
                return GetQAPPKOKolbenUebermassTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOKolbenUebermassTableAdapter GetQAPPKOKolbenUebermassTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOKolbenUebermassTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOKolbenUebermassTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenMotorTableAdapter KOKolbenMotorTableAdapter
        {
            get
            {
                return GetKOKolbenMotorTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenMotorTableAdapter GetKOKolbenMotorTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenMotorTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenMotorTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOZylinderTableAdapter KOZylinderTableAdapter
        {
            get
            {
                return GetKOZylinderTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOZylinderTableAdapter GetKOZylinderTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOZylinderTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOZylinderTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenZylinderTableAdapter KOKolbenZylinderTableAdapter
        {
            get
            {
                return GetKOKolbenZylinderTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenZylinderTableAdapter GetKOKolbenZylinderTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenZylinderTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOKolbenZylinderTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorFahrzeugTableAdapter KOMotorFahrzeugTableAdapter
        {
            get
            {
                return GetKOMotorFahrzeugTableAdapter();
            }
        }

        /// <summary>
        /// Connection only, unlike most adapters in the DSKolben data set.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorFahrzeugTableAdapter GetKOMotorFahrzeugTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorFahrzeugTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOMotorFahrzeugTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.KOFahrzeugTableAdapter KOFahrzeugTableAdapter
        {
            get
            {
                return GetKOFahrzeugTableAdapter();
            }
        }

        /// <summary>
        /// Goes through the Decimal-to-Double rewrite.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.KOFahrzeugTableAdapter GetKOFahrzeugTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.KOFahrzeugTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.KOFahrzeugTableAdapter();
            ta.Connection = _connection;
            ReplaceDecimalParameter(ta);
            return ta;
        }

        public static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter QAPPKOAssembliesTableAdapter
        {
            get
            {
                return GetQAPPKOAssembliesTableAdapter();
            }
        }

        /// <summary>
        /// Connection only.
        /// </summary>
        private static Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter GetQAPPKOAssembliesTableAdapter()
        {
            Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter ta = new obverel.brilator.ProduktManager.Components.Kolben.DAL.DSKolbenTableAdapters.QAPPKOAssembliesTableAdapter();
            ta.Connection = _connection;
            return ta;
        }

        /// <summary>
        /// The four DSPM adapters are built directly inside their getters instead of through a
        /// private Get method. Each still returns a new instance per read, with the shared
        /// connection and nothing else.
        /// </summary>
        public static DSPMTableAdapters.PMNeuKOMotorTableAdapter PMNeuKOMotorTableAdapter
        {
            get 
            {
                DSPMTableAdapters.PMNeuKOMotorTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSPMTableAdapters.PMNeuKOMotorTableAdapter();
                ta.Connection = _connection;
                return ta;
            }
        }

        /// <summary>
        /// Connection only, built inline. The Decimal parameter types are not rewritten.
        /// </summary>
        public static DSPMTableAdapters.PMNeuLSMotorTableAdapter PMNeuLSMotorTableAdapter
        {
            get 
            {
                DSPMTableAdapters.PMNeuLSMotorTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSPMTableAdapters.PMNeuLSMotorTableAdapter();
                ta.Connection = _connection;
                return ta;
            }
        }

        /// <summary>
        /// Connection only, built inline.
        /// </summary>
        public static DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter PMNeuLSLSSMotorTableAdapter
        {
            get 
            {
                DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSPMTableAdapters.PMNeuLSLSSMotorTableAdapter();
                ta.Connection = _connection;
                return ta;
            }
        }

        /// <summary>
        /// Connection only, built inline.
        /// </summary>
        public static DSPMTableAdapters.PMNeuRSRingsatzTableAdapter PMNeuRSRingsatzTableAdapter
        {
            get 
            {
                DSPMTableAdapters.PMNeuRSRingsatzTableAdapter ta = new obverel.brilator.ProduktManager.DAL.DSPMTableAdapters.PMNeuRSRingsatzTableAdapter();
                ta.Connection = _connection;
                return ta;
            }
        }

        /// <summary>
        /// Re-entry guard for adapter_RowUpdated. It is static, so one flag is shared by every
        /// adapter that has the identity hook.
        /// </summary>
        private static bool _ignoreRowUpdateEvent = false;

        /// <summary>
        /// Works on the OleDbDataAdapter exposed through IAdapterHelper. The handler is a static
        /// method, so it keeps no reference to a particular table adapter.
        /// </summary>
        private static void InjectIdentityOnInsert(IAdapterHelper ta)
        {
            OleDbDataAdapter adapter = ta.Adapter;
            // Adds a handler. Calling this twice on the same adapter would subscribe twice, and
            // the handler would run twice per updated row.
            adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
        }

        /// <summary>
        /// Runs after each row the adapter sends to the database. For a successful insert it writes
        /// the key the database just generated into the row.
        /// </summary>
        private static void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            // When the flag is set, the handler returns at once. This covers any RowUpdated
            // handled while a PK value is being written below.
            if (_ignoreRowUpdateEvent)
                return;

            try
            {
                // Update and delete statements and failed inserts pass through unchanged; only
                // successful inserts produce a new key.
                if (e.StatementType == System.Data.StatementType.Insert && e.Errors == null)
                {
                    int id;
                    // @@IDENTITY returns the last identity generated on a connection. The query
                    // therefore runs on the insert command's own connection, so it reads the key
                    // from the insert that just finished.
                    OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
                    // This is an unboxing cast, so the scalar must be a boxed Int32. A null,
                    // DBNull or other numeric type throws InvalidCastException, and the exception
                    // propagates out of the adapter's Update call. Example: if the insert produced
                    // key 42, id becomes 42.
                    id = (int)cmd.ExecuteScalar();

                    // The flag is raised only around the row write, after the query and cast have
                    // succeeded.
                    _ignoreRowUpdateEvent = true;
                    // The row needs a column named PK that accepts an int. If there is no such
                    // column, the DataRow indexer throws, and the finally block still clears the
                    // flag.
                    e.Row["PK"] = id;
                }
            }
            finally
            {
                // Runs on both normal exit and exceptions. Without it, a throw during the PK write
                // would leave the flag set, and every later insert on every hooked adapter would
                // skip key retrieval.
                _ignoreRowUpdateEvent = false;
            }
        }
         

        /// <summary>
        /// Retypes the Decimal parameters on the adapter's insert and update commands. It does the
        /// same for every command in the list returned by TableAdapterHelper2.GetCommands. Other
        /// adapter commands change only if that list contains them.
        /// </summary>
        private static void ReplaceDecimalParameter(IAdapterHelper ta)
        {
            OleDbDataAdapter adapter = ta.Adapter;

            // A generated adapter may have no insert or update command. Skipping null avoids a
            // NullReferenceException when the loop reads Parameters.
            if (adapter.InsertCommand != null)
            {
                ReplaceDecimalParameter(adapter.InsertCommand);
            }

            if (adapter.UpdateCommand != null)
            {
                ReplaceDecimalParameter(adapter.UpdateCommand);
            }

            // The list comes from the table adapter, not from the underlying data adapter, so
            // commands outside InsertCommand and UpdateCommand are covered too.
            List<OleDbCommand> commands = TableAdapterHelper2.GetCommands(ta);

            // If a command appears both here and above, the second pass finds no Decimal
            // parameters left and changes nothing. Repeated calls are harmless.
            foreach (OleDbCommand cmd in commands)
            {
                ReplaceDecimalParameter(cmd);
            }
        }

        /// <summary>
        /// Walks the command's parameter collection in place. A command with no parameters is left
        /// unchanged and produces no log output.
        /// </summary>
        private static void ReplaceDecimalParameter(OleDbCommand command)
        {
            foreach (OleDbParameter param in command.Parameters)
            {
                // Only parameters typed exactly as Decimal are affected. Example: parameters typed
                // Int32, Decimal and String end up as Int32, Double and String, and one debug line
                // is logged naming the second parameter.
                if (param.DbType == System.Data.DbType.Decimal)
                {
                    // Only the declared type changes. The parameter keeps its name and position,
                    // so code that sets values by either still works, and those values are then
                    // passed as Double.
                    param.DbType = System.Data.DbType.Double;
                    // Logged at debug level, one line per retyped parameter, through the logger
                    // created for this class.
                    _log.DebugFormat("Datentyp von Decimal auf Double geändert bei Parameter {0}", param.ParameterName);
                }
            }            
        }
    }
}
