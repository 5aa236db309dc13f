// A stand-in for the CoWIN public API's findByPin endpoint, which can't be reached from here.
// It answers GET /api/v2/appointment/sessions/public/findByPin?pincode=P&date=D (D as dd-MM-yyyy)
// from sessions.json beside it, read again on every request.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace CowinApi
{
    static class Program
    {
        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:5000/");
            listener.Start();
            Console.WriteLine("Listening on " + listener.Prefixes.First());
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                JObject answer = Answer(context.Request, ref status);
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static JObject Answer(HttpListenerRequest request, ref int status)
        {
            if (request.Url.AbsolutePath != "/api/v2/appointment/sessions/public/findByPin")
            {
                status = 404;
                return new JObject { ["error"] = "Not Found" };
            }
            string pin = request.QueryString["pincode"] ?? "";
            string date = request.QueryString["date"] ?? "";
            DateTime day;
            if (!Regex.IsMatch(pin, @"^\d{6}$"))
            {
                status = 400;
                return new JObject { ["error"] = "Invalid Pincode" };
            }
            if (!DateTime.TryParseExact(date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
            {
                status = 400;
                return new JObject { ["error"] = "Invalid Date" };
            }
            JArray sessions = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sessions.json")));
            JArray found = new JArray();
            foreach (JObject session in sessions)
            {
                if ((string)session["pincode"] == pin && DateTime.Today.AddDays((int)session["day"]) == day)
                {
                    session.Remove("day");
                    session["date"] = date;
                    found.Add(session);
                }
            }
            return new JObject { ["sessions"] = found };
        }
    }
}
