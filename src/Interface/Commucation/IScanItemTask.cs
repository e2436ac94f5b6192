/*
 * Named unit of work whose Execute takes an untyped state object.
 */
namespace CALVILOR.Device.Core.Interface.Commucation
{
    public interface IScanItemTask
    {
        string Name { get; }
        void Execute(object state);
    }
}
