// Stands in for GoogleCast's Sender: no network, it keeps the connection state (connected
// receiver, launched app) that its channels act on.
namespace GoogleCast
{
    using GoogleCast.Channels;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    public interface ISender
    {
        IReceiver Receiver { get; }

        TChannel GetChannel<TChannel>() where TChannel : IChannel;

        Task ConnectAsync(IReceiver receiver);

        Task LaunchAsync(string appId);

        Task DisconnectAsync();
    }

    public class Sender : ISender
    {
        private readonly IList<IChannel> _channels;

        public Sender()
        {
            _channels = new List<IChannel> { new MediaChannel(this), new ReceiverChannel(this) };
        }

        public IReceiver Receiver { get; private set; }

        public bool IsConnected { get; private set; }

        /// <summary>The app running on the receiver, null when none is.</summary>
        public string LaunchedAppId { get; private set; }

        public TChannel GetChannel<TChannel>() where TChannel : IChannel
        {
            return _channels.OfType<TChannel>().First();
        }

        public Task ConnectAsync(IReceiver receiver)
        {
            if (receiver == null)
            {
                throw new ArgumentNullException(nameof(receiver));
            }
            if (Receiver?.Id != receiver.Id)
            {
                // A new receiver has none of this sender's apps running.
                LaunchedAppId = null;
            }
            Receiver = receiver;
            IsConnected = true;
            return Task.CompletedTask;
        }

        public Task LaunchAsync(string appId)
        {
            EnsureConnected();
            LaunchedAppId = appId;
            GetChannel<ReceiverChannel>().Update();
            return Task.CompletedTask;
        }

        /// <summary>Closes the connection; the app keeps running on the receiver.</summary>
        public Task DisconnectAsync()
        {
            IsConnected = false;
            return Task.CompletedTask;
        }

        internal void EnsureConnected()
        {
            if (!IsConnected)
            {
                throw new InvalidOperationException("The sender is not connected to a receiver.");
            }
        }

        internal void EnsureLaunched()
        {
            EnsureConnected();
            if (LaunchedAppId == null)
            {
                throw new InvalidOperationException("No app is launched on " + Receiver.FriendlyName + ".");
            }
        }

        internal void StopApp()
        {
            EnsureConnected();
            LaunchedAppId = null;
        }
    }
}
