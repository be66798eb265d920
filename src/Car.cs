/*
 * Holds four public state flags, which the program sets by field name through reflection.
 */
using System;
using UnityEngine;

[Serializable]
public class Car : MonoBehaviour {
    public bool clear;
    public bool lostObj;
    public bool crashed;
    public bool outOfTime;
}
