/*
 * Declares a marker attribute with no members and default usage settings.
 */
using System;

namespace Parts.Diagnostics {
    public class UnitTestAttribute:Attribute {

    }
}
