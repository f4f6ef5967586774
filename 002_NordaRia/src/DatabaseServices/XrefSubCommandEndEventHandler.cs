/*
 * Handler signature that takes the sender and an XrefSubCommandEventArgs.
 */
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices;

public delegate void XrefSubCommandEndEventHandler(object sender, XrefSubCommandEventArgs e);
