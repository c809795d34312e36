// Stand-in for the library's com.belvitia.api.Configuration: the binding uses none of its members.
package com.belvitia.api;

public class Configuration {
}
