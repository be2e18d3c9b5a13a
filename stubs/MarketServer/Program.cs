// Stand-in for the market server and the intraday web service, the terminal's counterparts, which
// cannot be had. It is no exchange: it keeps what clients send (logons, orders, subscriptions),
// answers from that and from its seed (Seed.txt beside it), and computes every answer from them.
// It listens on 127.0.0.1 only: on the market port (7788) through part 007's SecureServer, speaking
// the RT, Admin, MI and IQP channels with part 006's framing classes, and on the web port (7777)
// for the intraday HTTP JSON service.
//
//   mono MarketServer.exe [marketPort [webPort [seedFile]]]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using TALRANIA.SecureMultiSocket;

namespace MarketServer
{
  public static class Program
  {
    public static int Main(string[] args)
    {
      int marketPort = args.Length > 0 ? int.Parse(args[0]) : 7788;
      int webPort = args.Length > 1 ? int.Parse(args[1]) : 7777;
      string seed = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Seed.txt");
      Market market = new Market(seed);

      SecureServer server = new SecureServer(IPAddress.Loopback, marketPort);
      server.OnNewClient += (s, e) =>
      {
        lock (market)
        {
          Session session = new Session(market, (SecureServerSocket)e.Client);
          market.Sessions.Add(session);
          session.SendMarketSession(market.MarketSession(DateTime.Now));
          Console.WriteLine("[market] client {0} connected", ((SecureServerSocket)e.Client).ConnectionId);
        }
      };
      server.OnDisconnected += (s, e) =>
      {
        lock (market)
        {
          market.Sessions.RemoveAll(x => x.Socket == e.Client);
          Console.WriteLine("[market] client {0} left", ((SecureServerSocket)e.Client).ConnectionId);
        }
      };
      server.Start();
      WebService web = new WebService(market, webPort);
      web.Start();

      // Each second: a change of market session goes to every client; every 30 s a logged-on
      // client gets an MI check-connect, which it answers.
      int seconds = 0;
      Timer clock = new Timer(x =>
      {
        lock (market)
        {
          string now = market.MarketSession(DateTime.Now);
          bool check = ++seconds % 30 == 0;
          foreach (Session s in market.Sessions)
          {
            try
            {
              if (s.SentSession != now) s.SendMarketSession(now);
              if (check && s.UserId != null) s.CheckConnect();
            }
            catch (Exception ex)
            {
              Console.WriteLine("[market] " + ex.Message);
            }
          }
        }
      }, null, 1000, 1000);

      Console.WriteLine("Market server stand-in: market 127.0.0.1:{0}, web http://127.0.0.1:{1}/, seed {2}: {3} users, {4} stocks, {5} earlier trades",
        marketPort, webPort, seed, market.Users.Count, market.Stocks.Count, market.Trades.Count);
      ManualResetEvent stop = new ManualResetEvent(false);
      Console.CancelKeyPress += (s, e) =>
      {
        e.Cancel = true;
        stop.Set();
      };
      stop.WaitOne();
      clock.Dispose();
      web.Stop();
      server.Dispose();
      return 0;
    }
  }
}
