/*
 * Enumerates the three axes X, Y and Z as named values.
 */
using UnityEngine;

public enum ConstraintAxis
{
    X,
    Y,
    Z,
};
