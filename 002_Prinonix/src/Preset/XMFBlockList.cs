/*
 * Declares a memberless class; FilePropertiesRemote keeps a list of them in BlkC.
 */
namespace Prinonix.Preset;

public class XMFBlockList
{
}
