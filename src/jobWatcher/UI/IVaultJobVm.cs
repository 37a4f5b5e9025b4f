/*
 * Exposes a job's description, which the toast text lists one per line.
 */
namespace jobWatcher.UI
{
    public interface IVaultJobVm
    {
        string Description { get; }
    }
}
