/*
 * Marker attribute with no members, applied to the PABCSystem class to tag it as a system module.
 */
using System;

namespace PABCSystem
{
public class SystemModuleAttribute : Attribute {}
} 
