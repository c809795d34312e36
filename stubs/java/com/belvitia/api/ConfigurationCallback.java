// Stand-in for the library's com.belvitia.api.ConfigurationCallback, written from the binding's calls.
package com.belvitia.api;

public interface ConfigurationCallback {
	void onResult (Configuration configuration, Exception error);
}
