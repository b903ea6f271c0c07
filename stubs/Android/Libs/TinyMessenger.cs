// Stand-in for the TinyMessenger library (TinyMessengerHub): a real in-process publish/subscribe hub by message type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinyMessenger
{
	public interface ITinyMessage
	{
		object Sender { get; }
	}

	public sealed class TinyMessageSubscriptionToken
	{
		internal TinyMessageSubscriptionToken(Type messageType, Action<ITinyMessage> deliver)
		{
			MessageType = messageType;
			Deliver = deliver;
		}

		internal Type MessageType { get; }
		internal Action<ITinyMessage> Deliver { get; }
	}

	public class TinyMessengerHub
	{
		readonly List<TinyMessageSubscriptionToken> _subscriptions = new List<TinyMessageSubscriptionToken>();

		public TinyMessageSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : class, ITinyMessage
		{
			var token = new TinyMessageSubscriptionToken(typeof(TMessage), m => deliveryAction((TMessage)m));
			lock (_subscriptions)
				_subscriptions.Add(token);
			return token;
		}

		public void Unsubscribe<TMessage>(TinyMessageSubscriptionToken subscriptionToken) where TMessage : class, ITinyMessage
		{
			// A null token is ignored in this stub, unlike TinyMessenger, which throws
			// ArgumentNullException.
			if (subscriptionToken == null)
				return;
			lock (_subscriptions)
				_subscriptions.Remove(subscriptionToken);
		}

		public void Publish<TMessage>(TMessage message) where TMessage : class, ITinyMessage
		{
			List<TinyMessageSubscriptionToken> targets;
			lock (_subscriptions)
				targets = _subscriptions.Where(s => s.MessageType.IsInstanceOfType(message)).ToList();
			foreach (var s in targets)
				s.Deliver(message);
		}

		// Delivered later, off the publisher's stack; on the device the work goes to its UI thread, which the console waits for.
		public void PublishAsync<TMessage>(TMessage message) where TMessage : class, ITinyMessage
		{
			var device = StandIn.Device.Current;
			if (device != null)
				device.Post(() => Publish(message));
			else
				System.Threading.Tasks.Task.Run(() => Publish(message));
		}
	}
}
