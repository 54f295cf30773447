	/// <summary>
	/// Contract for a payment backend. It covers init and config hooks, buying an item id with a
	/// payload, checking product readiness and checking interrupted transactions.
	/// </summary>
	public interface IPaymentService
	{
		void BuyItem(string itemId, string payload);

		void OnInit();

		void OnConfigReady();

		bool IsProductsAlready();

		bool IsInterruptedTransaction(string transactionId);

		void OnProductListReceived(EventDelegate eventDelegate);

		void OnUserVariablesUpdated();

		PaymentModel GetPaymentModel();
	}
