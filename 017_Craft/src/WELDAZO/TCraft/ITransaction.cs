using System;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// A coins change sent to the backend; TransactionId makes a repeated send count once.
    /// </summary>
    public interface ITransaction
    {
        Guid TransactionId { get; }
        string Type { get; }
        int Amount { get; }
    }
}
