/*
 * Exception type that carries only a message, for invalid asset variants.
 */
namespace Elements.Assets;

using System;

public class InvalidVariantException : Exception {
    public InvalidVariantException(string message) : base(message) {
    }
}
