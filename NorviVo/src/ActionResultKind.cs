/*
 * Classifies an action's outcome as success, a contract type mismatch, or an error.
 */
namespace NorviVo;

internal enum ActionResultKind
{
    Ok,
    ContractTypeMismatch,
    Error
}
