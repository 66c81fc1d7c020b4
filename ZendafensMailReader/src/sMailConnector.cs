/*
 * Supplies one shared web-service proxy whose endpoint comes from the sMail_WS_URL app setting, or
 * from the built-in address when that setting is absent. getConnector and getWS both create the
 * connector on first use, so either may be called first and both reach the same proxy.
 */
using System;

namespace Zendafen.sMailReader
{
    public class sMailConnector
    {
        private readonly String sMail_WS_URL = "http://mailservice.example/sMail/sMailWS.asmx";
        private static sMailConnector _conn;
        private Zendafen.sMailReader.sMail.sMailWS _ws;

        public sMailConnector()
        {
            // Read before the proxy exists: under Mono, creating it can switch the configuration system.
            String url = System.Configuration.ConfigurationManager.AppSettings["sMail_WS_URL"];
            this._ws = new Zendafen.sMailReader.sMail.sMailWS();
            // An empty setting value is kept as is; only a missing key falls back to the default.
            this._ws.Url = url ?? sMail_WS_URL;
        }

        public static sMailConnector getConnector()
        {
            if (_conn == null)
            {
                _conn = new sMailConnector();
            }
            return _conn;
        }

        public static Zendafen.sMailReader.sMail.sMailWS getWS()
        {
            if (_conn == null)
            {
                _conn = new sMailConnector();
            }
            return _conn._ws;
        }

    }
}
