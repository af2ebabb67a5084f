/*
 * Keeps a SignalR connection to the "PushHub" hub and reports the server's connection id to the
 * web API. The constructor wires the state handler and the "MessageReceived" subscription before
 * Start or CreateAndStart opens the connection. Each move into the Connected state calls
 * sendTokenTOServer. That method PUTs the connection id together with the stored device id, then
 * saves the id in LocalPropertiesStorage so the same id is not sent twice. Strings the hub pushes
 * under "MessageReceived" are passed on through OnMessageReceived.
 */
using Syrovex.Models;
using Syrovex.Utils;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;

namespace Syrovex.Droid.Services
{
    public class SignalRClient : INotifyPropertyChanged
    {
        HubConnection Connection;
        IHubProxy ChatHubProxy;

        public delegate void MessageReceived(string datime);
        public event MessageReceived OnMessageReceived;
        bool joinGroup = false;
        public SignalRClient(string url)
        {
            Connection = new HubConnection(url); //parameter is URL to SignalR service

            Connection.StateChanged += Connection_StateChanged;
            // The proxy and its On handler are set up here, before any Start, because the SignalR
            // client needs hub proxies created before the connection opens.
            ChatHubProxy = Connection.CreateHubProxy("PushHub");

            ChatHubProxy.On<string>("MessageReceived", (datetime) =>
            {
                if (OnMessageReceived != null)
                    OnMessageReceived(datetime);
            });
        }

        private void Connection_StateChanged(StateChange obj)
        {
            if (obj == null)
                return;
            var newState = obj.NewState;
            var oldState = obj.OldState;
            // This runs on every move into Connected, including the one after a reconnect; the
            // saved-id check in sendTokenTOServer stops the same id from being sent again.
            if (newState.ToString() == "Connected")
            {
                sendTokenTOServer();


            }
        }

        public void SendMessage()
        {
            ChatHubProxy.Invoke("Ping");
        }
        public Task Start()
        {
            Task res = Connection.Start();
            return res;
        }

        //100% null safe when calling INotifyPropertyChanged(null)
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsConnectedOrConnecting
        {
            get
            {

                // True for Connecting, Connected and Reconnecting; only Disconnected gives false.
                return !(Connection.State == ConnectionState.Disconnected);
            }
        }

        public ConnectionState ConnectionState
        {
            get { return Connection.State; }
        }

        public static async Task<SignalRClient> CreateAndStart(string url)
        {
            var client = new SignalRClient(url);

            await client.Start();
            return client;
        }

        public async void sendTokenTOServer()
        {
            try
            {

                string SavedToken = LocalPropertiesStorage.GetSignalRToken();
                string Newtoken = Connection.ConnectionId;

                // No id yet means there is nothing to send, and an id equal to the saved one has
                // already been reported.
                if (Newtoken != null)
                {
                    if (SavedToken == Newtoken)
                    {
                        return;
                    }

                    PushModel device = new PushModel();

                    device.device_id = LocalPropertiesStorage.GetDeviceId();

                    device.PushKitToken = Newtoken;

                    HttpClient client = new HttpClient();

                    var json = JsonConvert.SerializeObject(device);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = await client.PutAsync(global::Syrovex.Network.WebServerSettings.GetServerUrl() + "api/Savetoken", content);
                    var result = response.StatusCode;
                    LocalPropertiesStorage.WriteInLocalLog("SignalR Token Sent Code: " + result.ToString());
                    // The id is saved after any HTTP response, whatever its status code; only an
                    // exception skips this line, so the next Connected event tries the same id
                    // again.
                    LocalPropertiesStorage.SetSignalRToken(Newtoken);
                }
            }
            catch (Exception ee)
            {
                LocalPropertiesStorage.WriteInLocalLog("SignalR sendTokenTOServer Exception :" + ee?.ToString());
            }
        }
    }
}
