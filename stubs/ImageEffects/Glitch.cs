// Stand-ins for the two glitch image effects (analog and digital) that HackEffects switches on and
// off: only their enabled state, nothing is drawn.
using UnityEngine;

public class AnalogGlitch : Behaviour { }
public class DigitalGlitch : Behaviour { }
