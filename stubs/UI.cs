/*
 * Stand-in: two scripts say using UnityEngine.UI and use nothing from it, so the namespace only
 * has to exist.
 */
namespace UnityEngine.UI
{
}
