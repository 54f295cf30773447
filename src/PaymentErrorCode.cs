	/// <summary>
	/// Purchase result codes. OK is 0, and every other code is nonzero.
	/// </summary>
	public enum PaymentErrorCode
	{
		OK,
		PurchaseNetworkError,
		PurchaseDuplicateTransactionId,
		PurchaseFailedEvent,
		PurchaseCancelledEvent,
		PurchaseErrorPayload,
		PurchasePending,
	}
