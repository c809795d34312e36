// Stand-in for the library's com.belvitia.api.AuthorizationCallback, written from the binding's calls.
package com.belvitia.api;

public interface AuthorizationCallback {
	void onAuthorizationResult (Authorization authorization, Exception error);
}
