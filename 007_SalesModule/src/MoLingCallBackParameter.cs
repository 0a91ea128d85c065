/*
 * Declares a callback type whose handlers receive one decimal amount and return nothing.
 */
namespace SalesModule{
    public delegate void MoLingCallBack(decimal Money);
}
