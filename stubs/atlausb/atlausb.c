/* Stand-in for the instrument's USB driver atlausb.dll (a device can't be had here).
 * It simulates the attached instruments named in the environment variable given in the README. */
