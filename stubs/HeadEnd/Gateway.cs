// Stand-in for the operator's head-end: the cloud registration gateway (short codes and key storage, IS.CloudRegistration's REST API).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace HeadEnd
{
    public class Gateway
    {
        private const string SimilarCharacters = "0O1IL5S8B";

        private readonly State _State;

        public Gateway(State state)
        {
            this._State = state;
        }

        /// <summary>
        /// api/apmax/generatecode/, api/apmax/verifycode/, api/apmax/phonedata/{code} and
        /// api/storage/{key}/; every call needs the IS-APIKEY header.
        /// </summary>
        public Reply Handle(Request request)
        {
            if (string.IsNullOrEmpty(request.Headers["IS-APIKEY"]))
                return Reply.Code(401, "IS-APIKEY header missing");
            var parts = request.Path.Trim('/').Split('/');
            if (parts.Length >= 3 && parts[1] == "apmax" && parts[2] == "generatecode")
                return this.GenerateCode(JObject.Parse(request.Text));
            if (parts.Length >= 3 && parts[1] == "apmax" && parts[2] == "verifycode")
                return this.VerifyCode(JObject.Parse(request.Text));
            if (parts.Length >= 4 && parts[1] == "apmax" && parts[2] == "phonedata")
                return this.Find(parts[3]) is PairingCode found && found.Reply != null ? Reply.Json(new { Data = found.Reply }) : Reply.Code(404);
            if (parts.Length >= 3 && parts[1] == "storage")
                return this.Storage(request.Method, string.Join("/", parts.Skip(2)), request);
            return null;
        }

        private Reply GenerateCode(JObject body)
        {
            string alphabet = ((bool?) body["AllowDigits"] == true ? "0123456789" : "")
                + ((bool?) body["AllowUpperCase"] == true ? "ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "")
                + ((bool?) body["AllowLowerCase"] == true ? "abcdefghijklmnopqrstuvwxyz" : "");
            if ((bool?) body["RemoveSimilarCharacters"] == true)
                alphabet = new string(alphabet.Where(c => !SimilarCharacters.Contains(char.ToUpperInvariant(c))).ToArray());
            int length = (int?) body["CodeLength"] ?? 0;
            int lifetime = (int?) body["CodeExpiration"] ?? 0;
            if (alphabet.Length == 0 || length <= 0 || lifetime <= 0 || body["Data"] == null || body["Data"].Type == JTokenType.Null)
                return Reply.Code(400, "Invalid registration settings");
            string code;
            do
                code = this._State.NewCode(length, alphabet);
            while (this._State.PairingCodes.ContainsKey(code) || this._State.Subscribers.Any(s => s.PairingCode == code));
            this._State.PairingCodes[code] = new PairingCode { Data = body["Data"], Expires = DateTime.UtcNow.AddSeconds(lifetime) };
            return Reply.Json(new { Code = code }, 201);
        }

        /// <summary>
        /// Status 0 = valid (with the code's data), 1 = no match, 2 = expired. Reply data sent with
        /// the code is kept for phonedata.
        /// </summary>
        private Reply VerifyCode(JObject body)
        {
            string code = (string) body["Code"];
            var found = this.Find(code);
            if (found == null)
                return Reply.Json(new { Status = 1 });
            if (found.Expires < DateTime.UtcNow)
                return Reply.Json(new { Status = 2 });
            if (body["Data"] != null)
                found.Reply = body["Data"];
            return Reply.Json(new { Status = 0, Data = found.Data });
        }

        /// <summary>
        /// A subscriber's pairing code stands for the code its set-top box shows: its data is the
        /// box's short-code record, pointing the app at this head-end.
        /// </summary>
        private PairingCode Find(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            var subscriber = this._State.Subscribers.FirstOrDefault(s => string.Equals(code, s.PairingCode, StringComparison.OrdinalIgnoreCase));
            if (subscriber != null)
            {
                var box = subscriber.SetTopBoxes.First();
                if (!this._State.PairingCodes.TryGetValue(subscriber.PairingCode, out var pairing))
                    this._State.PairingCodes[subscriber.PairingCode] = pairing = new PairingCode { Expires = DateTime.MaxValue };
                pairing.Data = JObject.FromObject(new
                {
                    Subscriber = subscriber.Id,
                    Mac = box.Mac,
                    ServiceReference = subscriber.ServiceReference,
                    StbIp = box.Ip,
                    APMaxExternalAddress = this._State.Address,
                    Username = subscriber.UserName,
                    HashedPassword = Hash(subscriber.Password),
                    LastAuthenticated = DateTime.UtcNow,
                    Identifier = box.Mac.Replace(":", ""),
                    DateAcquired = DateTime.UtcNow
                });
                return pairing;
            }
            return this._State.PairingCodes.TryGetValue(code, out var generated) ? generated : null;
        }

        private Reply Storage(string method, string key, Request request)
        {
            if (key.Length == 0)
                return Reply.Code(400);
            switch (method)
            {
                case "GET":
                    return this._State.Storage.TryGetValue(key, out var data) ? Reply.Json(new { Data = data }) : Reply.Code(404);
                case "POST":
                case "PUT":
                    this._State.Storage[key] = JObject.Parse(request.Text)["Data"];
                    return Reply.Json(new { Key = key }, 201);
                case "DELETE":
                    return this._State.Storage.Remove(key) ? Reply.Code(200) : Reply.Code(404);
            }
            return Reply.Code(405);
        }

        /// <summary>
        /// The password as the head-end keeps it: upper-case hex SHA-256.
        /// </summary>
        public static string Hash(string password)
        {
            using var sha = System.Security.Cryptography.SHA256.Create();
            return string.Concat(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password ?? "")).Select(b => b.ToString("X2")));
        }
    }
}
