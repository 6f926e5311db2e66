// Stand-in for the game's online server (/basketoyunu_new/import.php, called by ApiClass_) and its
// ad-code service (/games/Basketball_Physics/export/oyun_adscode, called by adsManager): a plain
// HTTP server on 127.0.0.1 answering those queries with JSON computed from an in-memory table of
// players. The caller starts it and sets WWW_SERVER to Url so that WWW sends its requests here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LitJson;

/// <summary>A reply a test makes the server give instead of the real one.</summary>
public enum ServerFault
{
    Broken,     // JSON that does not parse
    Empty,      // an empty page
    Error,      // HTTP 500
    Silent      // no reply at all (the connection stays open)
}

public static class GameServer
{
    public class Player
    {
        public string Id;
        public string Name;
        public string Hash;         // the phone's hash sent with saveName
        public int Score;
        public int Win;
        public int Loss;
        public string Opponent;     // set by startGame, cleared by gameData
        public bool Left;           // a game was left unfinished: reported by getMyInfo until penalty
    }

    /// <summary>Points won by the winner and lost by the loser of a game, and by a leaver.</summary>
    public const int Points = 25;

    /// <summary>getOnlineCount's answer for each room_id.</summary>
    public static readonly Dictionary<int, int> OnlineCounts = new Dictionary<int, int> { { 1, 37 }, { 2, 14 }, { 3, 5 } };

    public static string Url { get; private set; }

    static readonly object gate = new object();
    static readonly List<Player> players = new List<Player>();
    static readonly List<string> requests = new List<string>();
    static readonly List<(ServerFault Fault, string Action)> faults = new List<(ServerFault, string)>();
    static int nextId;
    static TcpListener listener;
    static CancellationTokenSource stopping;

    /// <summary>Starts listening on 127.0.0.1 (port 0: a free one) and returns the base URL, e.g.
    /// "http://127.0.0.1:8089". When already started, returns the running server's URL.</summary>
    public static string Start(int port = 0)
    {
        lock (gate)
        {
            if (listener != null)
            {
                return Url;
            }
            Reset();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            stopping = new CancellationTokenSource();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            _ = Accept(listener, stopping.Token);
            return Url;
        }
    }

    public static void Stop()
    {
        lock (gate)
        {
            if (listener == null)
            {
                return;
            }
            stopping.Cancel();
            listener.Stop();
            listener = null;
            Url = null;
        }
    }

    /// <summary>Seeds the table again and forgets the faults and the requests received.</summary>
    public static void Reset()
    {
        lock (gate)
        {
            players.Clear();
            requests.Clear();
            faults.Clear();
            nextId = 1;
            string[] names = { "Baris", "Deniz", "Emre", "Selin", "Kaan", "Zeynep", "Burak", "Elif", "Mert", "Ece", "Onur", "Cem" };
            int[] scores = { 1450, 1220, 980, 860, 640, 510, 420, 300, 240, 180, 120, 60 };
            for (int i = 0; i < names.Length; i++)
            {
                players.Add(new Player { Id = (nextId++).ToString(), Name = names[i], Score = scores[i], Win = scores[i] / Points + 3, Loss = 3 + i });
            }
        }
    }

    /// <summary>Reads the table written by Save, as the real server keeps its players between runs;
    /// a missing file leaves the seeded table.</summary>
    public static void Load(string path)
    {
        lock (gate)
        {
            if (File.Exists(path))
            {
                players.Clear();
                players.AddRange(JsonMapper.ToObject<List<Player>>(File.ReadAllText(path)));
                nextId = players.Max(p => int.Parse(p.Id)) + 1;
            }
        }
    }

    public static void Save(string path)
    {
        lock (gate)
        {
            File.WriteAllText(path, JsonMapper.ToJson(players));
        }
    }

    /// <summary>The next `times` requests of that action (the word after '?' in import.php, or
    /// "oyun_adscode"; null for any) get this fault instead of their reply.</summary>
    public static void Fail(ServerFault fault, int times = 1, string action = null)
    {
        lock (gate)
        {
            for (int i = 0; i < times; i++)
            {
                faults.Add((fault, action));
            }
        }
    }

    /// <summary>Path and query of every request received, in order.</summary>
    public static string[] Requests
    {
        get { lock (gate) { return requests.ToArray(); } }
    }

    /// <summary>The player of that name or id in the table, or null.</summary>
    public static Player Find(string nameOrId)
    {
        lock (gate)
        {
            return players.FirstOrDefault(p => p.Id == nameOrId || p.Name == nameOrId);
        }
    }

    static async Task Accept(TcpListener server, CancellationToken token)
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = await server.AcceptTcpClientAsync(token);
            }
            catch (Exception)
            {
                return;
            }
            _ = Serve(client, token);
        }
    }

    static async Task Serve(TcpClient client, CancellationToken token)
    {
        using (client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] line = ((await reader.ReadLineAsync()) ?? string.Empty).Split(' ');   // GET /path?query HTTP/1.1
                while (!string.IsNullOrEmpty(await reader.ReadLineAsync()))
                {
                }
                (int status, string body) = Answer(line.Length > 1 ? line[1] : "/");
                if (status == 0)
                {
                    await Task.Delay(Timeout.Infinite, token);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                string head = "HTTP/1.1 " + status + (status == 200 ? " OK" : status == 404 ? " Not Found" : " Internal Server Error")
                    + "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n";
                await stream.WriteAsync(Encoding.ASCII.GetBytes(head), token);
                await stream.WriteAsync(bytes, token);
            }
            catch (Exception)
            {
                // the client went away or the server stopped
            }
        }
    }

    /// <summary>HTTP status (0: no reply) and body for a request target.</summary>
    static (int, string) Answer(string target)
    {
        lock (gate)
        {
            requests.Add(target);
            int q = target.IndexOf('?');
            string path = q < 0 ? target : target.Substring(0, q);
            string[] parts = q < 0 ? new string[0] : target.Substring(q + 1).Split('&');
            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (string part in parts)
            {
                int eq = part.IndexOf('=');
                args[WebUtility.UrlDecode(eq < 0 ? part : part.Substring(0, eq))] = eq < 0 ? string.Empty : WebUtility.UrlDecode(part.Substring(eq + 1));
            }
            bool ads = path == "/games/Basketball_Physics/export/oyun_adscode";
            string action = ads ? "oyun_adscode" : parts.Length > 0 ? parts[0] : string.Empty;

            int f = faults.FindIndex(x => x.Action == null || x.Action == action);
            if (f >= 0)
            {
                ServerFault fault = faults[f].Fault;
                faults.RemoveAt(f);
                switch (fault)
                {
                    case ServerFault.Broken: return (200, "{\"status\":1,\"users\":[{\"username\":");
                    case ServerFault.Empty: return (200, string.Empty);
                    case ServerFault.Error: return (500, "server error");
                    default: return (0, null);
                }
            }

            if (ads)
            {
                return (200, JsonMapper.ToJson(AdsCode(Arg(args, "device"))));
            }
            if (path == "/basketoyunu_new/import.php")
            {
                return (200, JsonMapper.ToJson(Import(action, args)));
            }
            return (404, "not found");
        }
    }

    static Dictionary<string, object> AdsCode(string device)
    {
        if (device == "android" || device == "ios")
        {
            return Ok("admob_id", "server-" + device + "-interstitial");
        }
        return new Dictionary<string, object> { { "status", 0 } };
    }

    static Dictionary<string, object> Import(string action, Dictionary<string, string> args)
    {
        Player me = players.FirstOrDefault(p => p.Id == Arg(args, "user_id"));
        List<Player> ranked = players.OrderByDescending(p => p.Score).ThenByDescending(p => p.Win).ThenBy(p => int.Parse(p.Id)).ToList();
        switch (action)
        {
            case "openGame":
            {
                // A game started and not reported before the game was opened again was left.
                if (Arg(args, "phone_id") == string.Empty)
                {
                    return Refused("no_phone");
                }
                foreach (Player p in players.Where(p => p.Hash != null && p.Hash == Arg(args, "hash") && p.Opponent != null))
                {
                    p.Left = true;
                    p.Opponent = null;
                }
                return Ok();
            }
            case "saveName":
            {
                string name = Arg(args, "username").Trim();
                if (name == string.Empty)
                {
                    return Refused("empty_name");
                }
                if (players.Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)))
                {
                    return Refused("name_taken");
                }
                Player p = new Player { Id = (nextId++).ToString(), Name = name, Hash = Arg(args, "hash") };
                players.Add(p);
                return Ok("user_id", p.Id);
            }
            case "getBoard":
            {
                int pageCount = Math.Max(1, (ranked.Count + 9) / 10);
                int page;
                int.TryParse(Arg(args, "page"), out page);
                page = Math.Clamp(page, 1, pageCount);
                List<object> users = new List<object>();
                foreach (Player p in ranked.Skip((page - 1) * 10).Take(10))
                {
                    users.Add(new Dictionary<string, object> { { "username", p.Name }, { "score", p.Score }, { "win", p.Win }, { "loss", p.Loss }, { "is_me", p == me ? 1 : 0 } });
                }
                Dictionary<string, object> board = Ok("users", users);
                board["page_count"] = pageCount;
                return board;
            }
            case "getMyInfo":
            {
                if (me == null)
                {
                    return Refused("no_user");
                }
                Dictionary<string, object> info = Ok("user_status", me.Left ? 1 : 0);
                info["score"] = me.Score;
                info["win"] = me.Win;
                info["loss"] = me.Loss;
                info["position"] = ranked.IndexOf(me) + 1;
                return info;
            }
            case "getSeasonInfo":
            {
                // A season is a calendar month; days_left does not count today.
                DateTime today = DateTime.Today;
                Dictionary<string, object> season = Ok("season", today.Month);
                season["days_left"] = DateTime.DaysInMonth(today.Year, today.Month) - today.Day;
                return season;
            }
            case "penalty":
            {
                if (me == null || !me.Left)
                {
                    return Refused("no_penalty");
                }
                me.Left = false;
                me.Loss++;
                me.Score = Math.Max(0, me.Score - Points);
                return Ok();
            }
            case "getUsers":
            {
                return Ok("users", ranked.Take(5).Select(Row).ToList());
            }
            case "getUsers2":
            {
                // Up to five others closest in score, within score_limit (at least the closest one).
                int myScore = me == null ? 0 : me.Score;
                int limit;
                if (!int.TryParse(Arg(args, "score_limit"), out limit))
                {
                    limit = int.MaxValue;
                }
                List<Player> others = players.Where(p => p != me).OrderBy(p => Math.Abs(p.Score - myScore)).ThenBy(p => int.Parse(p.Id)).ToList();
                List<Player> close = others.TakeWhile(p => Math.Abs(p.Score - myScore) <= limit).Take(5).ToList();
                if (close.Count == 0)
                {
                    close = others.Take(1).ToList();
                }
                return Ok("users", close.Select(Row).ToList());
            }
            case "startGame":
            {
                Player other = players.FirstOrDefault(p => p.Id == Arg(args, "other_user"));
                if (me == null || other == null || other == me)
                {
                    return Refused("no_user");
                }
                me.Opponent = other.Id;
                return Ok();
            }
            case "gameData":
            {
                // user_ids=a,b and baskets=x,y: a scored x, b scored y.
                string[] ids = Arg(args, "user_ids").Split(',');
                string[] baskets = Arg(args, "baskets").Split(',');
                int x, y;
                if (ids.Length != 2 || baskets.Length != 2 || !int.TryParse(baskets[0], out x) || !int.TryParse(baskets[1], out y))
                {
                    return Refused("bad_data");
                }
                Player a = players.FirstOrDefault(p => p.Id == ids[0]);
                Player b = players.FirstOrDefault(p => p.Id == ids[1]);
                if (a == null || b == null)
                {
                    return Refused("no_user");
                }
                a.Opponent = null;
                b.Opponent = null;
                if (x != y)
                {
                    Player winner = x > y ? a : b;
                    Player loser = x > y ? b : a;
                    winner.Win++;
                    winner.Score += Points;
                    loser.Loss++;
                    loser.Score = Math.Max(0, loser.Score - Points);
                }
                return Ok();
            }
            case "getOnlineCount":
            {
                int room, count;
                if (!int.TryParse(Arg(args, "room_id"), out room) || !OnlineCounts.TryGetValue(room, out count))
                {
                    return Refused("no_room");
                }
                return Ok("online_count", count);
            }
        }
        return Refused("unknown_action");
    }

    static object Row(Player p)
    {
        return new object[] { p.Id, p.Name, p.Score };
    }

    static string Arg(Dictionary<string, string> args, string key)
    {
        string value;
        return args.TryGetValue(key, out value) ? value : string.Empty;
    }

    static Dictionary<string, object> Ok(string key = null, object value = null)
    {
        Dictionary<string, object> reply = new Dictionary<string, object> { { "status", 1 } };
        if (key != null)
        {
            reply[key] = value;
        }
        return reply;
    }

    static Dictionary<string, object> Refused(string code)
    {
        return new Dictionary<string, object> { { "status", 0 }, { "code", code } };
    }
}
