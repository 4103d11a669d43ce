/*
 * Lists the two signature versions a contract can use.
 */
namespace NorviVo;

public enum SignVersion
{
    A005,
    A006
}
