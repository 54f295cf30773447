/// <summary>
/// Reason collect data was received: DEFAULT is 0 and STORY is 1.
/// </summary>
public enum ReceiveCollectDataReason
{
    DEFAULT,
    STORY,
}
